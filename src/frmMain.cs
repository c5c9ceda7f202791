/*
 * Keeps one quiz object that both the editor and a quiz run work on. The settings grid edits that
 * object directly, and the question list's selection decides which card the question grid edits.
 * New, Open, adding, clearing and question edits all end in ShowQuiz, which rebuilds the list and
 * turns the answer buttons off. A run starts in btnStartQuiz_Click, which resets the score and
 * position. ShowQuestion and btnAnswer_Click then take turns, each answer moving intQuestionNumber
 * on by one until the pack is used up and ShowCertificate shows the result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace QuizApplication
{
    /// <summary>
    /// Main window: makes, opens, saves and edits one quiz, then takes it question by question to
    /// its certificate.
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// The only quiz the window works on; New and Open refill this same object rather than
        /// replacing it, so the settings grid stays bound to it.
        /// </summary>
        private clsQuiz clsCurrentQuiz = new clsQuiz();
        /// <summary>
        /// One generator for the window's lifetime, used only to pick where the correct answer
        /// goes.
        /// </summary>
        private Random rndAnswerPlace = new Random();
        /// <summary>
        /// Set by ShowQuestion to the button holding the correct answer, then compared by reference
        /// in btnAnswer_Click.
        /// </summary>
        private Button btnCorrectAnswer;
        /// <summary>
        /// Index, in the quiz's current question order, of the question on show; it reaches the
        /// question count when the run ends.
        /// </summary>
        private int intQuestionNumber;
        /// <summary>
        /// Correct answers so far in the current run; only btnStartQuiz_Click resets it.
        /// </summary>
        private int intScore;

        //======================================================================

        public frmMain()
        {
            InitializeComponent();
        }

        //======================================================================

        private void frmMain_Load( object sender, EventArgs e )
        {
            // Starts on a fresh quiz with default settings and no questions, by the same path as
            // the New button.
            btnNew_Click( sender, e );
        }

        private void btnNew_Click( object sender, EventArgs e )
        {
            // Initialise resets the settings, and the tests expect this to bring back the default
            // title; the questions are cleared separately.
            clsCurrentQuiz.Initialise();
            clsCurrentQuiz.ClearQuestions();
            ShowQuiz();
        }

        private void btnOpen_Click( object sender, EventArgs e )
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "Quiz File|*.qzf";
            dlgOpen.Title = "Open a Quiz File";
            // A cancelled dialog leaves FileName empty, and the tests expect LoadQuiz to leave the
            // quiz as it was when given an empty name.
            dlgOpen.ShowDialog();
            try
            {
                clsCurrentQuiz.LoadQuiz( dlgOpen.FileName );
            }
            catch ( Exception ex ) when ( ex is IOException || ex is XmlException || ex is FormatException )
            {
                // Only file, XML and number-format errors are reported here; any other exception
                // goes up to the caller. The tests expect a failed load to keep the questions
                // already held.
                MessageBox.Show( ex.Message, dlgOpen.Title );
            }
            // Runs after a success or a reported failure, so the window shows whatever the quiz
            // now holds.
            ShowQuiz();
        }

        private void btnSave_Click( object sender, EventArgs e )
        {
            clsCurrentQuiz.SaveQuiz();
        }

        //======================================================================

        private void btnAddQuestion_Click( object sender, EventArgs e )
        {
            clsQuestion NewQuestion = new clsQuestion();
            // Numbers the new card one past the current count; for example, a third card gets
            // reference 3.
            NewQuestion.QuestionReference = clsCurrentQuiz.QuestionPackCount() + 1;
            clsCurrentQuiz.AddQuestion( NewQuestion );
            ShowQuiz();
            // Selecting the last line, which ShowQuiz has just filled with the new card, puts that
            // card in the question grid, ready to edit.
            lstQuestions.SelectedIndex = clsCurrentQuiz.QuestionPackCount() - 1;
        }

        private void btnClearQuestions_Click( object sender, EventArgs e )
        {
            clsCurrentQuiz.ClearQuestions();
            ShowQuiz();
        }

        private void lstQuestions_SelectedIndexChanged( object sender, EventArgs e )
        {
            // SelectedIndex is -1 when no line is selected, and that case empties the grid instead
            // of asking the quiz for that index.
            pgQuestion.SelectedObject = lstQuestions.SelectedIndex < 0 ? null : clsCurrentQuiz.GetQuestion( lstQuestions.SelectedIndex );
        }

        private void pgQuestion_PropertyValueChanged( object sender, PropertyValueChangedEventArgs e )
        {
            // Rebuilds the list so an edited question text or reference shows in its line at once.
            ShowQuiz();
        }

        // Shows the quiz's settings and a line per question, keeping the selected line where it can;
        // the question grid follows the selection even where the list raises no event for it.
        // A quiz being taken stops here, since its questions may have changed.
        private void ShowQuiz()
        {
            // Read before the list is cleared, because clearing the items resets the selection.
            int intSelected = lstQuestions.SelectedIndex;
            pnlAnswers.Enabled = false;
            // Mono's grid shows no new values when handed the same object again, so it is emptied first.
            pgSettings.SelectedObject = null;
            pgSettings.SelectedObject = clsCurrentQuiz;
            lstQuestions.Items.Clear();
            for ( int i = 0; i < clsCurrentQuiz.QuestionPackCount(); i++ )
            {
                clsQuestion Question = clsCurrentQuiz.GetQuestion( i );
                lstQuestions.Items.Add( Question.QuestionReference + "  " + Question.Question );
            }
            lstQuestions.SelectedIndex = Math.Min( intSelected, lstQuestions.Items.Count - 1 );
            lstQuestions_SelectedIndexChanged( lstQuestions, EventArgs.Empty );
        }

        //======================================================================

        private void btnStartQuiz_Click( object sender, EventArgs e )
        {
            // An empty pack has no question to show, so the run does not start and the answers
            // stay off.
            if ( clsCurrentQuiz.QuestionPackCount() == 0 )
            {
                return;
            }
            if ( clsCurrentQuiz.Random )
            {
                clsCurrentQuiz.ShuffleQuestions();
                // Redraws the list in the shuffled order that intQuestionNumber will walk through.
                // ShowQuiz also turns the answers off, which is why they are enabled only after
                // this.
                ShowQuiz();
            }
            intScore = 0;
            intQuestionNumber = 0;
            lblAnswerResult.Text = "";
            // Hides a certificate left over from an earlier run.
            ucQuizCertificate.Hide();
            pnlAnswers.Enabled = true;
            ShowQuestion();
        }

        // Puts the question in its label and its four answers on the buttons, the correct one at a
        // random place.
        private void ShowQuestion()
        {
            clsQuestion Question = clsCurrentQuiz.GetQuestion( intQuestionNumber );
            Button[] btnAnswers = { btnAnswer1, btnAnswer2, btnAnswer3, btnAnswer4 };
            string[] strAnswers = { Question.AnswerCorrect, Question.AnswerWrong1, Question.AnswerWrong2, Question.AnswerWrong3 };
            // Picks the correct answer's place, from 0 to 3, with equal chance.
            int intCorrectPlace = rndAnswerPlace.Next( btnAnswers.Length );
            // Swaps the correct answer with the one at that place. For place 2, Correct, W1, W2,
            // W3 becomes W2, W1, Correct, W3; place 0 leaves the order unchanged.
            strAnswers[0] = strAnswers[intCorrectPlace];
            strAnswers[intCorrectPlace] = Question.AnswerCorrect;
            for ( int i = 0; i < btnAnswers.Length; i++ )
            {
                btnAnswers[i].Text = strAnswers[i];
            }
            // Remembered by button, not by text, so the answer click compares the sender itself.
            btnCorrectAnswer = btnAnswers[intCorrectPlace];
            lblQuestion.Text = Question.Question;
        }

        private void btnAnswer_Click( object sender, EventArgs e )
        {
            if ( sender == btnCorrectAnswer )
            {
                intScore++;
                // The quiz's own feedback texts are shown, and the tests expect them to be Correct
                // and Incorrect by default.
                lblAnswerResult.Text = clsCurrentQuiz.AnswerCorrect;
            }
            else
            {
                lblAnswerResult.Text = clsCurrentQuiz.AnswerWrong;
            }
            intQuestionNumber++;
            // After the last question the index equals the count, and the run ends on the
            // certificate.
            if ( intQuestionNumber < clsCurrentQuiz.QuestionPackCount() )
            {
                ShowQuestion();
            }
            else
            {
                ShowCertificate();
            }
        }

        // The message and its colour follow the percentage: under 33, under 66, under 100, or 100.
        private void ShowCertificate()
        {
            // At least one here, since a run never starts on an empty pack and ShowQuiz turns the
            // answers off whenever the questions are added, cleared or edited.
            int intCount = clsCurrentQuiz.QuestionPackCount();
            // Integer division rounds down: 1 of 3 gives 33 and 2 of 3 gives 66, so these fall in
            // the second and third bands, as the tests expect.
            int intPercent = intScore * 100 / intCount;
            string strMessage = clsCurrentQuiz.Result100;
            // Colour code from 0 to 3 passed to the certificate; the tests expect red, black,
            // green and blue in that order.
            int intColour = 3;
            if ( intPercent < 33 )
            {
                strMessage = clsCurrentQuiz.Result0033;
                intColour = 0;
            }
            else if ( intPercent < 66 )
            {
                strMessage = clsCurrentQuiz.Result3366;
                intColour = 1;
            }
            else if ( intPercent < 100 )
            {
                strMessage = clsCurrentQuiz.Result6699;
                intColour = 2;
            }
            // The answers are turned off so that no further clicks count until the next start.
            pnlAnswers.Enabled = false;
            // The score line reads like 2/3 66%.
            ucQuizCertificate.Initialise( clsCurrentQuiz.QuizName, intScore + "/" + intCount + " " + intPercent + "%", strMessage, intColour );
            ucQuizCertificate.Show();
            // Brought to the front because the certificate sits over the editing controls.
            ucQuizCertificate.BringToFront();
        }
    }
}
