/*
 * Holds a quiz's settings and its list of questions, and saves them to or loads them from an XML
 * file. Initialise sets the settings to default text and counts but leaves the question list
 * untouched. SaveQuiz writes the settings and then one QuestionCard per question, and LoadQuiz
 * reads the same elements back in exactly that order, so the two methods must change together.
 * Questions are added, counted, fetched by zero-based index and shuffled in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace QuizApplication
{
  class clsQuiz
  {
    /// <summary>
    /// Questions in the order they are served; the index passed to GetQuestion and Question is a
    /// position in this list, which ShuffleQuestions reorders and LoadQuiz replaces.
    /// </summary>
    private List<clsQuestion> clsQuestionPack = new List<clsQuestion>();
    private string strQuizName;
    private string strQuizType;
    private int intNumberOfQuestions1;
    private int intNumberOfQuestions2;
    private bool blnRandom;
    private string strExitPage;
    private string strResult0033;
    private string strResult3366;
    private string strResult6699;
    private string strResult100;
    private string strAnswerWrong;
    private string strAnswerCorrect;

    /// <summary>
    /// Sets every setting field to a fixed default; questions already added stay in the list.
    /// </summary>
    public void Initialise()
    {
      strQuizName = "This is the Quiz Title";
      strQuizType = "Against the clock";
      intNumberOfQuestions1 = 5;
      intNumberOfQuestions2 = 5;
      blnRandom = false;
      strResult0033 = "You were rubbish";
      strResult3366 = "Average";
      strResult6699 = "Well done, Good";
      strResult100 = "Brilliant, did you cheat?";
      strAnswerWrong = "Incorrect";
      strAnswerCorrect = "Correct";
      strExitPage = "http://www.privozosoftware.example/quiz";
    }

    public string QuizName
    {
      get { return strQuizName; }
      set { strQuizName = value; }
    }
    public string QuizType
    {
      get { return strQuizType; }
      set { strQuizType = value; }
    }
    public int NumberOfQuestions1
    {
      get { return intNumberOfQuestions1; }
      set { intNumberOfQuestions1 = value; }
    }
    public int NumberOfQuestions2
    {
      get { return intNumberOfQuestions2; }
      set { intNumberOfQuestions2 = value; }
    }
    public bool Random
    {
      get { return blnRandom; }
      set { blnRandom = value; }
    }
    public string ExitPage
    {
      get { return strExitPage; }
      set { strExitPage = value; }
    }
    public string Result0033
    {
      get { return strResult0033; }
      set { strResult0033 = value; }
    }
    public string Result3366
    {
      get { return strResult3366; }
      set { strResult3366 = value; }
    }
    public string Result6699
    {
      get { return strResult6699; }
      set { strResult6699 = value; }
    }
    public string Result100
    {
      get { return strResult100; }
      set { strResult100 = value; }
    }
    public string AnswerWrong
    {
      get { return strAnswerWrong; }
      set { strAnswerWrong = value; }
    }
    public string AnswerCorrect
    {
      get { return strAnswerCorrect; }
      set { strAnswerCorrect = value; }
    }

    /// <summary>
    /// Returns the question at a zero-based position; the List indexer throws
    /// ArgumentOutOfRangeException for a negative position or one at or past QuestionPackCount.
    /// </summary>
    public clsQuestion GetQuestion(int QuestionNumber)
    {
      return clsQuestionPack[QuestionNumber];
    }

    /// <summary>
    /// Writes each setting as a child element in a fixed order that LoadQuiz reads back one element
    /// at a time, so a new or reordered element here must be matched there or loading throws.
    /// </summary>
    public void SaveQuiz()
    {
      // The result of ShowDialog is not checked; a cancelled dialog leaves FileName empty, which
      // the test below treats as nothing to save.
      SaveFileDialog dlgSave = new SaveFileDialog();
      dlgSave.Filter = "Quiz File|*.qzf";
      dlgSave.Title = "Save the Quiz File";
      dlgSave.ShowDialog();

      if (dlgSave.FileName != "")
      {
        XmlWriterSettings SaveSettings = new XmlWriterSettings();

        SaveSettings.Indent = true;
        SaveSettings.IndentChars = "\t";
        SaveSettings.NewLineOnAttributes = true;

        using (XmlWriter xmlWriter = XmlWriter.Create(dlgSave.FileName, SaveSettings))
        {
          xmlWriter.WriteStartDocument();
          xmlWriter.WriteStartElement("QuizApplication");
          xmlWriter.WriteElementString("FileFormatVersion", "1");
          xmlWriter.WriteElementString("QuizName", strQuizName);
          xmlWriter.WriteElementString("QuizType", strQuizType);
          xmlWriter.WriteElementString("NumberOfQuestions1", intNumberOfQuestions1.ToString());
          xmlWriter.WriteElementString("NumberOfQuestions2", intNumberOfQuestions2.ToString());
          xmlWriter.WriteElementString("Random", blnRandom.ToString());
          xmlWriter.WriteElementString("Result0033", strResult0033);
          xmlWriter.WriteElementString("Result3366", strResult3366);
          xmlWriter.WriteElementString("Result6699", strResult6699);
          xmlWriter.WriteElementString("Result100", strResult100);
          xmlWriter.WriteElementString("AnswerWrong", strAnswerWrong);
          xmlWriter.WriteElementString("AnswerCorrect", strAnswerCorrect);
          xmlWriter.WriteElementString("ExitPage", strExitPage);
            // write the questons
            xmlWriter.WriteStartElement("QuestionList");
            for (int i = 0; i < clsQuestionPack.Count; i++)
            {
              xmlWriter.WriteStartElement("QuestionCard");
              // Each question becomes one QuestionCard with its seven fields in this order,
              // matching the reads in LoadQuiz's loop.
              xmlWriter.WriteElementString("QuestionReference", clsQuestionPack[i].QuestionReference.ToString());
              xmlWriter.WriteElementString("Question", clsQuestionPack[i].Question);
              xmlWriter.WriteElementString("AnswerCorrect", clsQuestionPack[i].AnswerCorrect);
              xmlWriter.WriteElementString("AnswerWrong1", clsQuestionPack[i].AnswerWrong1);
              xmlWriter.WriteElementString("AnswerWrong2", clsQuestionPack[i].AnswerWrong2);
              xmlWriter.WriteElementString("AnswerWrong3", clsQuestionPack[i].AnswerWrong3);
              xmlWriter.WriteElementString("ImageFilename", clsQuestionPack[i].ImageFilename);
              xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
          xmlWriter.WriteEndElement();
          xmlWriter.WriteEndDocument();
          xmlWriter.Close();
        }
      }
    }
    /// <summary>
    /// Replaces the settings and questions with those in the named file, and an empty name changes
    /// nothing. If reading fails part way, the fields read so far keep their new values and the
    /// rest keep their old ones.
    /// </summary>
    public void LoadQuiz(string strOpenFilename)
    {
      if (strOpenFilename != "")
      {
        XmlTextReader xmlReader = new XmlTextReader(strOpenFilename);
        // With no resolver, external resources such as a DTD are not fetched while parsing.
        xmlReader.XmlResolver = null;
        try
        {
          // Whitespace nodes from the indented save are skipped, so each ReadElementString lands
          // directly on the next element.
          xmlReader.WhitespaceHandling = WhitespaceHandling.None;
          xmlReader.MoveToContent();
          xmlReader.ReadStartElement("QuizApplication");
          // ignore file format version for now
          xmlReader.ReadElementString("FileFormatVersion");
          strQuizName = xmlReader.ReadElementString("QuizName");
          strQuizType = xmlReader.ReadElementString("QuizType");
          // Convert.ToInt32 throws FormatException on non-numeric text; that, XmlException and an
          // IOException from reading the file all reach the caller.
          intNumberOfQuestions1 = Convert.ToInt32(xmlReader.ReadElementString("NumberOfQuestions1"));
          intNumberOfQuestions2 = Convert.ToInt32(xmlReader.ReadElementString("NumberOfQuestions2"));
          blnRandom = Convert.ToBoolean(xmlReader.ReadElementString("Random"));
          strResult0033 = xmlReader.ReadElementString("Result0033");
          strResult3366 = xmlReader.ReadElementString("Result3366");
          strResult6699 = xmlReader.ReadElementString("Result6699");
          strResult100 = xmlReader.ReadElementString("Result100");
          strAnswerWrong = xmlReader.ReadElementString("AnswerWrong");
          strAnswerCorrect = xmlReader.ReadElementString("AnswerCorrect");
          strExitPage = xmlReader.ReadElementString("ExitPage");
          xmlReader.ReadStartElement("QuestionList");
          // The list is emptied only after every setting has been read, so a file that fails in
          // the settings leaves the old questions in place.
          clsQuestionPack.Clear();
          // i always equals the index of the question just added, that is Count minus one.
          int i = 0;
          // IsStartElement ends the loop at the first node that is not a QuestionCard start tag,
          // normally the closing QuestionList tag.
          while (xmlReader.IsStartElement("QuestionCard"))
          {
            clsQuestionPack.Add(new clsQuestion());
            xmlReader.ReadStartElement("QuestionCard");
            // A card that fails here stays in the list with only the fields set so far, because it
            // was added before its fields were read.
            clsQuestionPack[i].QuestionReference = Convert.ToInt32(xmlReader.ReadElementString("QuestionReference"));
            clsQuestionPack[i].Question = xmlReader.ReadElementString("Question");
            clsQuestionPack[i].AnswerCorrect = xmlReader.ReadElementString("AnswerCorrect");
            clsQuestionPack[i].AnswerWrong1 = xmlReader.ReadElementString("AnswerWrong1");
            clsQuestionPack[i].AnswerWrong2 = xmlReader.ReadElementString("AnswerWrong2");
            clsQuestionPack[i].AnswerWrong3 = xmlReader.ReadElementString("AnswerWrong3");
            clsQuestionPack[i].ImageFilename = xmlReader.ReadElementString("ImageFilename");
            xmlReader.ReadEndElement();
            i++;
          }
          xmlReader.ReadEndElement();
          xmlReader.ReadEndElement();
        }
        finally
        {
          if (xmlReader != null)
          {
            xmlReader.Close();
          }
        }
      }
    }
    public void ClearQuestions()
    {
      clsQuestionPack.Clear();
    }
    /// <summary>
    /// Appends to the end, so the new question's index is the previous QuestionPackCount.
    /// </summary>
    public void AddQuestion(clsQuestion NewQuestion)
    {
      clsQuestionPack.Add(NewQuestion);
    }
    public int QuestionPackCount()
    {
      return clsQuestionPack.Count;
    }
    public clsQuestion Question(int QuestionNumber)
    {
      return clsQuestionPack[QuestionNumber];
    }
    // Knuth Shuffle
    public void ShuffleQuestions()
    {
      Random rnd = new Random();
      int intNumberOfQuestions = clsQuestionPack.Count;
      // Walks from the last position down to 1, swapping each with a random position at or before
      // it, and with 0 or 1 questions nothing happens. For 3 questions, n becomes 2 and Next(3)
      // picks 0 to 2 to swap with position 2, then n becomes 1 and Next(2) picks 0 or 1 to swap
      // with position 1.
      while (intNumberOfQuestions > 1)
      {
        intNumberOfQuestions--;
        // Next(n + 1) returns 0 to n inclusive, so a position may swap with itself and every order
        // stays possible.
        int intListPosition = rnd.Next(intNumberOfQuestions + 1);
        clsQuestion SwapQuestion = clsQuestionPack[intListPosition];
        clsQuestionPack[intListPosition] = clsQuestionPack[intNumberOfQuestions];
        clsQuestionPack[intNumberOfQuestions] = SwapQuestion;
      }
    }
  }
}
