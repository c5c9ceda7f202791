/*
 * Shows a quiz result over a certificate image: the constructor loads the image and styles the
 * button, Initialise fills in the name, score and coloured message, and the button hides the
 * control.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuizApplication
{
    public partial class ucCertificate : UserControl
    {
        //======================================================================

        public ucCertificate()
        {
            InitializeComponent();

            // These white tints must come after InitializeComponent, which set the designer
            // values; alpha 0, 75 and 175 give an invisible border, a faint hover highlight and a
            // stronger pressed one.
            btnOk.FlatAppearance.BorderColor =       System.Drawing.Color.FromArgb(  0, 255, 255, 255 );
            btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb( 75, 255, 255, 255 );
            btnOk.FlatAppearance.MouseDownBackColor =  System.Drawing.Color.FromArgb(175, 255, 255, 255 );

            // The path depends on the current working directory; a missing file makes
            // Image.FromFile throw, so construction fails.
            String pathName = Path.Combine( Directory.GetCurrentDirectory(), "QuizData", "QuizCertificate.png" );
            BackgroundImage = Image.FromFile( pathName );
        }

        //======================================================================

        public void Initialise( String quizName, String score, String message, int colour )
        {
            lblName.Text      = quizName;
            lblScore.Text     = score;
            lblMessage.Text   = message;

            // Codes 0 to 3 give red, black, green and blue; any other value falls back to black.
            switch ( colour )
            {
                case 0: lblMessage.ForeColor = Color.Red;   break;
                case 1: lblMessage.ForeColor = Color.Black; break;
                case 2: lblMessage.ForeColor = Color.Green; break;
                case 3: lblMessage.ForeColor = Color.Blue;  break;
                default: lblMessage.ForeColor = Color.Black; break;
            }
        }

        //======================================================================

        private void btnOk_Click( object sender, EventArgs e )
        {
            // Hiding keeps the control in its parent, so it can be reshown after another
            // Initialise call.
            Hide();
        }


    }
}
