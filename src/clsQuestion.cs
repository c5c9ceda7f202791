namespace QuizApplication
{
  /// <summary>
  /// One question card of a quiz: its reference number, the question, the correct answer, three
  /// wrong answers and the name of its image file.
  /// </summary>
  class clsQuestion
  {
    private int intQuestionReference;
    private string strQuestion;
    private string strAnswerCorrect;
    private string strAnswerWrong1;
    private string strAnswerWrong2;
    private string strAnswerWrong3;
    private string strImageFilename;

    public int QuestionReference
    {
      get { return intQuestionReference; }
      set { intQuestionReference = value; }
    }
    public string Question
    {
      get { return strQuestion; }
      set { strQuestion = value; }
    }
    public string AnswerCorrect
    {
      get { return strAnswerCorrect; }
      set { strAnswerCorrect = value; }
    }
    public string AnswerWrong1
    {
      get { return strAnswerWrong1; }
      set { strAnswerWrong1 = value; }
    }
    public string AnswerWrong2
    {
      get { return strAnswerWrong2; }
      set { strAnswerWrong2 = value; }
    }
    public string AnswerWrong3
    {
      get { return strAnswerWrong3; }
      set { strAnswerWrong3 = value; }
    }
    public string ImageFilename
    {
      get { return strImageFilename; }
      set { strImageFilename = value; }
    }
  }
}
