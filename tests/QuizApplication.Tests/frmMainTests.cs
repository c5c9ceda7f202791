/*
 * Drives a shown main window the way a user would: finding controls by name, setting values
 * through the property grids and clicking buttons. It then checks the labels, the list, the grids
 * and the certificate. The main test takes one three-question quiz through all four score bands;
 * the others check New and starting with no questions.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuizApplication.Tests
{
    public class frmMainTests
    {
        private static T Find<T>( Control Parent, string strName ) where T : Control
        {
            // Searches nested controls too; Single fails the test unless exactly one control has
            // that name, and the cast fails if its type differs.
            return (T)Parent.Controls.Find( strName, true ).Single();
        }

        // Sets a property of what the grid shows, as the grid itself does.
        private static void SetInGrid( PropertyGrid Grid, string strProperty, object Value )
        {
            TypeDescriptor.GetProperties( Grid.SelectedObject )[strProperty].SetValue( Grid.SelectedObject, Value );
        }

        private static void ClickAnswer( frmMain Form, string strAnswer )
        {
            // Picks the answer by its text, so the test gives every answer of a question a
            // different text.
            Find<Panel>( Form, "pnlAnswers" ).Controls.Cast<Button>().Single( b => b.Text == strAnswer ).PerformClick();
        }

        [Fact]
        public void TakingQuiz_ShowsEachBandOnCertificate_AndOkHidesIt()
        {
            using ( frmMain Form = new frmMain() )
            {
                // Showing the form raises Load, which runs New, so each test starts on a fresh
                // quiz.
                Form.Show();
                SetInGrid( Find<PropertyGrid>( Form, "pgSettings" ), "QuizName", "Rivers" );
                PropertyGrid pgQuestion = Find<PropertyGrid>( Form, "pgQuestion" );
                for ( int i = 0; i < 3; i++ )
                {
                    // Each added card is selected, which makes it the object pgQuestion shows, and
                    // the next lines fill it in.
                    Find<Button>( Form, "btnAddQuestion" ).PerformClick();
                    SetInGrid( pgQuestion, "Question", "Question " + i );
                    SetInGrid( pgQuestion, "AnswerCorrect", "Right" );
                    SetInGrid( pgQuestion, "AnswerWrong1", "Wrong1" );
                    SetInGrid( pgQuestion, "AnswerWrong2", "Wrong2" );
                    SetInGrid( pgQuestion, "AnswerWrong3", "Wrong3" );
                }
                ucCertificate Certificate = Find<ucCertificate>( Form, "ucQuizCertificate" );
                // Indexed by how many answers are right: 1 of 3 shows 33% and 2 of 3 shows 66%,
                // because the percentage is rounded down.
                string[] strScores = { "0/3 0%", "1/3 33%", "2/3 66%", "3/3 100%" };
                string[] strMessages = { "You were rubbish", "Average", "Well done, Good", "Brilliant, did you cheat?" };
                Color[] Colours = { Color.Red, Color.Black, Color.Green, Color.Blue };

                for ( int intRight = 0; intRight <= 3; intRight++ )
                {
                    // Starting again resets the score and goes back to the first question.
                    Find<Button>( Form, "btnStartQuiz" ).PerformClick();
                    for ( int i = 0; i < 3; i++ )
                    {
                        Assert.False( Certificate.Visible );
                        // Questions are expected in the order they were added, so this relies on
                        // the new quiz not shuffling.
                        Assert.Equal( "Question " + i, Find<Label>( Form, "lblQuestion" ).Text );
                        // The first intRight questions are answered right and the rest wrong; for
                        // 2, questions 0 and 1 are right and question 2 is wrong.
                        ClickAnswer( Form, i < intRight ? "Right" : "Wrong2" );
                        Assert.Equal( i < intRight ? "Correct" : "Incorrect", Find<Label>( Form, "lblAnswerResult" ).Text );
                    }
                    Assert.True( Certificate.Visible );
                    Assert.Equal( "Rivers", Find<Label>( Certificate, "lblName" ).Text );
                    Assert.Equal( strScores[intRight], Find<Label>( Certificate, "lblScore" ).Text );
                    Assert.Equal( strMessages[intRight], Find<Label>( Certificate, "lblMessage" ).Text );
                    Assert.Equal( Colours[intRight], Find<Label>( Certificate, "lblMessage" ).ForeColor );
                    // The certificate's own OK button is expected to hide it.
                    Find<Button>( Certificate, "btnOk" ).PerformClick();
                    Assert.False( Certificate.Visible );
                }
            }
        }

        [Fact]
        public void New_GivesDefaultsAndNoQuestions_AndEmptiesQuestionGrid()
        {
            using ( frmMain Form = new frmMain() )
            {
                Form.Show();
                PropertyGrid pgSettings = Find<PropertyGrid>( Form, "pgSettings" );
                SetInGrid( pgSettings, "QuizName", "Rivers" );
                // A name and a question are set first, so the assertions show that New resets
                // both.
                Find<Button>( Form, "btnAddQuestion" ).PerformClick();
                Find<Button>( Form, "btnNew" ).PerformClick();

                Assert.Equal( "This is the Quiz Title", ( (clsQuiz)pgSettings.SelectedObject ).QuizName );
                Assert.Empty( Find<ListBox>( Form, "lstQuestions" ).Items );
                // With the list empty nothing can be selected, so the question grid is emptied.
                Assert.Null( Find<PropertyGrid>( Form, "pgQuestion" ).SelectedObject );
            }
        }

        [Fact]
        public void StartQuiz_WithNoQuestions_DoesNothing()
        {
            using ( frmMain Form = new frmMain() )
            {
                Form.Show();
                Find<Button>( Form, "btnStartQuiz" ).PerformClick();

                // The early return leaves the answers off, the question label empty and the
                // certificate hidden.
                Assert.False( Find<Panel>( Form, "pnlAnswers" ).Enabled );
                Assert.Equal( "", Find<Label>( Form, "lblQuestion" ).Text );
                Assert.False( Find<ucCertificate>( Form, "ucQuizCertificate" ).Visible );
            }
        }
    }
}
