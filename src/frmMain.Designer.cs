using System.Drawing;
using System.Windows.Forms;

namespace QuizApplication
{
    partial class frmMain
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
            btnNew = new clsNoFocusButton();
            btnOpen = new clsNoFocusButton();
            btnSave = new clsNoFocusButton();
            btnStartQuiz = new clsNoFocusButton();
            pgSettings = new PropertyGrid();
            lstQuestions = new ListBox();
            btnAddQuestion = new clsNoFocusButton();
            btnClearQuestions = new clsNoFocusButton();
            pgQuestion = new PropertyGrid();
            lblQuestion = new Label();
            pnlAnswers = new Panel();
            btnAnswer1 = new clsNoFocusButton();
            btnAnswer2 = new clsNoFocusButton();
            btnAnswer3 = new clsNoFocusButton();
            btnAnswer4 = new clsNoFocusButton();
            lblAnswerResult = new Label();
            ucQuizCertificate = new ucCertificate();
            pnlAnswers.SuspendLayout();
            SuspendLayout();
            // 
            // btnNew
            // 
            btnNew.Location = new Point( 12, 12 );
            btnNew.Name = "btnNew";
            btnNew.Size = new Size( 90, 28 );
            btnNew.TabIndex = 0;
            btnNew.Text = "New";
            btnNew.Click += btnNew_Click;
            // 
            // btnOpen
            // 
            btnOpen.Location = new Point( 108, 12 );
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new Size( 90, 28 );
            btnOpen.TabIndex = 1;
            btnOpen.Text = "Open";
            btnOpen.Click += btnOpen_Click;
            // 
            // btnSave
            // 
            btnSave.Location = new Point( 204, 12 );
            btnSave.Name = "btnSave";
            btnSave.Size = new Size( 90, 28 );
            btnSave.TabIndex = 2;
            btnSave.Text = "Save";
            btnSave.Click += btnSave_Click;
            // 
            // btnStartQuiz
            // 
            btnStartQuiz.Location = new Point( 616, 12 );
            btnStartQuiz.Name = "btnStartQuiz";
            btnStartQuiz.Size = new Size( 292, 28 );
            btnStartQuiz.TabIndex = 8;
            btnStartQuiz.Text = "Start Quiz";
            btnStartQuiz.Click += btnStartQuiz_Click;
            // 
            // pgSettings
            // 
            pgSettings.Location = new Point( 12, 48 );
            pgSettings.Name = "pgSettings";
            pgSettings.Size = new Size( 300, 460 );
            pgSettings.TabIndex = 3;
            // 
            // lstQuestions
            // 
            lstQuestions.Location = new Point( 324, 48 );
            lstQuestions.Name = "lstQuestions";
            lstQuestions.Size = new Size( 280, 160 );
            lstQuestions.TabIndex = 4;
            lstQuestions.SelectedIndexChanged += lstQuestions_SelectedIndexChanged;
            // 
            // btnAddQuestion
            // 
            btnAddQuestion.Location = new Point( 324, 214 );
            btnAddQuestion.Name = "btnAddQuestion";
            btnAddQuestion.Size = new Size( 137, 28 );
            btnAddQuestion.TabIndex = 5;
            btnAddQuestion.Text = "Add Question";
            btnAddQuestion.Click += btnAddQuestion_Click;
            // 
            // btnClearQuestions
            // 
            btnClearQuestions.Location = new Point( 467, 214 );
            btnClearQuestions.Name = "btnClearQuestions";
            btnClearQuestions.Size = new Size( 137, 28 );
            btnClearQuestions.TabIndex = 6;
            btnClearQuestions.Text = "Clear Questions";
            btnClearQuestions.Click += btnClearQuestions_Click;
            // 
            // pgQuestion
            // 
            pgQuestion.Location = new Point( 324, 248 );
            pgQuestion.Name = "pgQuestion";
            pgQuestion.Size = new Size( 280, 260 );
            pgQuestion.TabIndex = 7;
            pgQuestion.PropertyValueChanged += pgQuestion_PropertyValueChanged;
            // 
            // lblQuestion
            // 
            lblQuestion.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lblQuestion.Location = new Point( 616, 48 );
            lblQuestion.Name = "lblQuestion";
            lblQuestion.Size = new Size( 292, 80 );
            lblQuestion.TabIndex = 9;
            lblQuestion.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlAnswers
            // 
            pnlAnswers.Controls.Add( btnAnswer1 );
            pnlAnswers.Controls.Add( btnAnswer2 );
            pnlAnswers.Controls.Add( btnAnswer3 );
            pnlAnswers.Controls.Add( btnAnswer4 );
            pnlAnswers.Enabled = false;
            pnlAnswers.Location = new Point( 616, 134 );
            pnlAnswers.Name = "pnlAnswers";
            pnlAnswers.Size = new Size( 292, 170 );
            pnlAnswers.TabIndex = 10;
            // 
            // btnAnswer1
            // 
            btnAnswer1.Location = new Point( 0, 0 );
            btnAnswer1.Name = "btnAnswer1";
            btnAnswer1.Size = new Size( 292, 38 );
            btnAnswer1.TabIndex = 0;
            btnAnswer1.Click += btnAnswer_Click;
            // 
            // btnAnswer2
            // 
            btnAnswer2.Location = new Point( 0, 44 );
            btnAnswer2.Name = "btnAnswer2";
            btnAnswer2.Size = new Size( 292, 38 );
            btnAnswer2.TabIndex = 1;
            btnAnswer2.Click += btnAnswer_Click;
            // 
            // btnAnswer3
            // 
            btnAnswer3.Location = new Point( 0, 88 );
            btnAnswer3.Name = "btnAnswer3";
            btnAnswer3.Size = new Size( 292, 38 );
            btnAnswer3.TabIndex = 2;
            btnAnswer3.Click += btnAnswer_Click;
            // 
            // btnAnswer4
            // 
            btnAnswer4.Location = new Point( 0, 132 );
            btnAnswer4.Name = "btnAnswer4";
            btnAnswer4.Size = new Size( 292, 38 );
            btnAnswer4.TabIndex = 3;
            btnAnswer4.Click += btnAnswer_Click;
            // 
            // lblAnswerResult
            // 
            lblAnswerResult.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lblAnswerResult.Location = new Point( 616, 310 );
            lblAnswerResult.Name = "lblAnswerResult";
            lblAnswerResult.Size = new Size( 292, 25 );
            lblAnswerResult.TabIndex = 11;
            lblAnswerResult.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ucQuizCertificate
            // 
            ucQuizCertificate.Location = new Point( 160, 45 );
            ucQuizCertificate.Name = "ucQuizCertificate";
            ucQuizCertificate.TabIndex = 12;
            ucQuizCertificate.Visible = false;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new SizeF( 6F, 13F );
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size( 920, 520 );
            Controls.Add( ucQuizCertificate );
            Controls.Add( lblAnswerResult );
            Controls.Add( pnlAnswers );
            Controls.Add( lblQuestion );
            Controls.Add( pgQuestion );
            Controls.Add( btnClearQuestions );
            Controls.Add( btnAddQuestion );
            Controls.Add( lstQuestions );
            Controls.Add( pgSettings );
            Controls.Add( btnStartQuiz );
            Controls.Add( btnSave );
            Controls.Add( btnOpen );
            Controls.Add( btnNew );
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmMain";
            Text = "Quiz Application";
            Load += frmMain_Load;
            pnlAnswers.ResumeLayout( false );
            ResumeLayout( false );
        }

        private QuizApplication.clsNoFocusButton btnNew;
        private QuizApplication.clsNoFocusButton btnOpen;
        private QuizApplication.clsNoFocusButton btnSave;
        private QuizApplication.clsNoFocusButton btnStartQuiz;
        private System.Windows.Forms.PropertyGrid pgSettings;
        private System.Windows.Forms.ListBox lstQuestions;
        private QuizApplication.clsNoFocusButton btnAddQuestion;
        private QuizApplication.clsNoFocusButton btnClearQuestions;
        private System.Windows.Forms.PropertyGrid pgQuestion;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.Panel pnlAnswers;
        private QuizApplication.clsNoFocusButton btnAnswer1;
        private QuizApplication.clsNoFocusButton btnAnswer2;
        private QuizApplication.clsNoFocusButton btnAnswer3;
        private QuizApplication.clsNoFocusButton btnAnswer4;
        private System.Windows.Forms.Label lblAnswerResult;
        private QuizApplication.ucCertificate ucQuizCertificate;

        #endregion
    }
}
