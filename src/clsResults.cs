/*
 * Declares an empty results class whose constructor does nothing.
 */
using System.Windows.Forms;
using System.Data.OleDb;

namespace QuizApplication
{
  class clsResults
  {
    public clsResults()
    {
    }
  }
}
