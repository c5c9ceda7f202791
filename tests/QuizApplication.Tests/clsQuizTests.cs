/*
 * Checks clsQuiz against the files it reads and the questions it holds. The tests read a full file
 * back into every setting and card, check reads that must fail, and check a shuffle that must keep
 * the same cards. Each test builds its own quiz and writes any file it needs to a fresh temporary
 * file.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Xunit;

namespace QuizApplication.Tests
{
    public class clsQuizTests
    {
        // A .qzf file in the element order SaveQuiz writes.
        private const string strQuizFile =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><QuizApplication><FileFormatVersion>1</FileFormatVersion>" +
            "<QuizName>Capitals</QuizName><QuizType>Timed</QuizType><NumberOfQuestions1>7</NumberOfQuestions1>" +
            "<NumberOfQuestions2>9</NumberOfQuestions2><Random>True</Random><Result0033>Low</Result0033>" +
            "<Result3366>Middle</Result3366><Result6699>High</Result6699><Result100>Full</Result100>" +
            "<AnswerWrong>No</AnswerWrong><AnswerCorrect>Yes</AnswerCorrect><ExitPage>exit.html</ExitPage><QuestionList>" +
            "<QuestionCard><QuestionReference>1</QuestionReference><Question>France?</Question><AnswerCorrect>Paris</AnswerCorrect>" +
            "<AnswerWrong1>Lyon</AnswerWrong1><AnswerWrong2>Nice</AnswerWrong2><AnswerWrong3>Metz</AnswerWrong3><ImageFilename>fr.png</ImageFilename></QuestionCard>" +
            "<QuestionCard><QuestionReference>2</QuestionReference><Question>Spain?</Question><AnswerCorrect>Madrid</AnswerCorrect>" +
            "<AnswerWrong1>Vigo</AnswerWrong1><AnswerWrong2>Cadiz</AnswerWrong2><AnswerWrong3>Leon</AnswerWrong3><ImageFilename>es.png</ImageFilename></QuestionCard>" +
            "</QuestionList></QuizApplication>";

        private static string WriteFile( string strText )
        {
            // GetTempFileName creates an empty file with a unique name, which the next line
            // overwrites with the text.
            string strFilename = Path.GetTempFileName();
            File.WriteAllText( strFilename, strText );
            return strFilename;
        }

        [Fact]
        public void LoadQuiz_ReadsEverySettingAndQuestion_AndEmptyNameLeavesQuiz()
        {
            clsQuiz Quiz = new clsQuiz();
            Quiz.Initialise();
            Quiz.LoadQuiz( WriteFile( strQuizFile ) );
            // Given after a good load, the empty name must change nothing, so the assertions below
            // still see the file's values.
            Quiz.LoadQuiz( "" );

            // Comparing two object arrays checks all twelve settings in one assertion, element by
            // element, with the numbers and the flag boxed as int and bool.
            Assert.Equal( new object[] { "Capitals", "Timed", 7, 9, true, "Low", "Middle", "High", "Full", "No", "Yes", "exit.html" },
                new object[] { Quiz.QuizName, Quiz.QuizType, Quiz.NumberOfQuestions1, Quiz.NumberOfQuestions2, Quiz.Random,
                    Quiz.Result0033, Quiz.Result3366, Quiz.Result6699, Quiz.Result100, Quiz.AnswerWrong, Quiz.AnswerCorrect, Quiz.ExitPage } );
            Assert.Equal( 2, Quiz.QuestionPackCount() );
            clsQuestion Second = Quiz.GetQuestion( 1 );
            Assert.Equal( new object[] { 2, "Spain?", "Madrid", "Vigo", "Cadiz", "Leon", "es.png" },
                new object[] { Second.QuestionReference, Second.Question, Second.AnswerCorrect, Second.AnswerWrong1,
                    Second.AnswerWrong2, Second.AnswerWrong3, Second.ImageFilename } );
            // Checking the first card as well shows that the cards keep the file's order.
            Assert.Equal( "France?", Quiz.GetQuestion( 0 ).Question );
        }

        [Fact]
        public void LoadQuiz_ElementOutOfOrderOrFileMissing_ThrowsAndKeepsQuestions()
        {
            clsQuiz Quiz = new clsQuiz();
            Quiz.Initialise();
            // A question held beforehand lets the test see that neither failed load discards it.
            Quiz.AddQuestion( new clsQuestion() );

            // Moves QuizType after NumberOfQuestions1; the test expects this out-of-order element
            // to fail the read with XmlException.
            string strSwapped = strQuizFile.Replace( "<QuizType>Timed</QuizType>", "" ).Replace( "</NumberOfQuestions1>", "</NumberOfQuestions1><QuizType>Timed</QuizType>" );
            Assert.Throws<XmlException>( () => Quiz.LoadQuiz( WriteFile( strSwapped ) ) );
            // A random name in the temp folder points at a file that does not exist.
            Assert.Throws<FileNotFoundException>( () => Quiz.LoadQuiz( Path.Combine( Path.GetTempPath(), Path.GetRandomFileName() ) ) );
            Assert.Equal( 1, Quiz.QuestionPackCount() );
        }

        [Fact]
        public void ShuffleQuestions_KeepsEachQuestionOnce()
        {
            clsQuiz Quiz = new clsQuiz();
            List<clsQuestion> Questions = new List<clsQuestion>();
            for ( int i = 0; i < 20; i++ )
            {
                Questions.Add( new clsQuestion() );
                Quiz.AddQuestion( Questions[i] );
            }
            Quiz.ShuffleQuestions();

            Assert.Equal( 20, Quiz.QuestionPackCount() );
            for ( int i = 0; i < 20; i++ )
            {
                // List.Remove compares by reference here, as clsQuestion does not override Equals.
                // Each position must remove a different card, so a lost or doubled card fails. No
                // order is asserted, since a shuffle may leave it unchanged.
                Assert.True( Questions.Remove( Quiz.GetQuestion( i ) ) );
            }
        }
    }
}
