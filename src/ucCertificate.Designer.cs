using System.Drawing;
using System.Windows.Forms;

namespace QuizApplication
{
    partial class ucCertificate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            lblScore = new Label();
            lblName = new Label();
            btnOk = new Button();
            lblMessage = new Label();
            SuspendLayout();
            // 
            // lblScore
            // 
            lblScore.BackColor = Color.Transparent;
            lblScore.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lblScore.Location = new Point( 201, 219 );
            lblScore.Name = "lblScore";
            lblScore.Size = new Size( 200, 25 );
            lblScore.TabIndex = 5;
            lblScore.Text = "nn/nn ???%";
            lblScore.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            lblName.BackColor = Color.Transparent;
            lblName.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lblName.Location = new Point( 100, 150 );
            lblName.Name = "lblName";
            lblName.Size = new Size( 400, 25 );
            lblName.TabIndex = 4;
            lblName.Text = "Quiz Name";
            lblName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOk
            // 
            btnOk.BackColor = Color.Transparent;
            btnOk.FlatAppearance.BorderSize = 0;
            btnOk.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnOk.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.Location = new Point( 231, 394 );
            btnOk.Name = "btnOk";
            btnOk.Size = new Size( 141, 30 );
            btnOk.TabIndex = 7;
            btnOk.TabStop = false;
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += btnOk_Click;
            // 
            // lblMessage
            // 
            lblMessage.BackColor = Color.Transparent;
            lblMessage.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lblMessage.Location = new Point( 3, 253 );
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size( 594, 25 );
            lblMessage.TabIndex = 8;
            lblMessage.Text = "Message";
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ucCertificate
            // 
            AutoScaleDimensions = new SizeF( 6F, 13F );
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add( lblMessage );
            Controls.Add( btnOk );
            Controls.Add( lblScore );
            Controls.Add( lblName );
            Name = "ucCertificate";
            Size = new Size( 600, 430 );
            ResumeLayout( false );
        }

        private System.Windows.Forms.Label lblScore;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblMessage;

        #endregion
    }
}
