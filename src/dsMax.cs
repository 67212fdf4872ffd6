using System.Data;

namespace monaghese
{
    /// <summary>
    /// Holds the next tender number, MAX(idmonaghese) + 1, in the idmonaghese column of its table
    /// "Table".
    /// </summary>
    public class dsMax : DataSet
    {
        public dsMax()
        {
            Tables.Add("Table").Columns.Add("idmonaghese", typeof(int));
        }
    }
}
