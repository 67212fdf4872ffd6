using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace monaghese
{
    /// <summary>
    /// The tables of the monaghese database that the forms bind: tenders, companies, goods,
    /// the goods that companies supply and the companies' bids in tenders.
    /// </summary>
    public class monagheseDataSet : DataSet
    {
        public monagheseDataSet()
        {
            monaghese = AddTable("monaghese", "idmonaghese", typeof(int), "Comment", typeof(string),
                "datemonaghese", typeof(DateTime), "dateErsal", typeof(DateTime), "dateResult", typeof(DateTime),
                "type", typeof(string));
            Company = AddTable("Company", "idcompany", typeof(int), "name", typeof(string));
            Kala = AddTable("Kala", "idkala", typeof(int), "name", typeof(string));
            KalaCompany = AddTable("KalaCompany", "idKalaCompany", typeof(int), "idcompany", typeof(int),
                "idKala", typeof(int), "Quality", typeof(int));
            Participate = AddTable("Participate", "idParticipate", typeof(int), "idCompany", typeof(int),
                "idmonaghese", typeof(int), "number", typeof(int), "Quality", typeof(int),
                "Validation", typeof(string), "location", typeof(string), "price", typeof(int),
                "datetime", typeof(int));
        }

        public DataTable monaghese { get; private set; }
        public DataTable Company { get; private set; }
        public DataTable Kala { get; private set; }
        public DataTable KalaCompany { get; private set; }
        public DataTable Participate { get; private set; }

        /// <summary>Adds a table whose columns are given as name and type pairs.</summary>
        DataTable AddTable(string name, params object[] columns)
        {
            DataTable table = Tables.Add(name);
            for (int i = 0; i < columns.Length; i += 2)
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            return table;
        }
    }
}

namespace monaghese.monagheseDataSetTableAdapters
{
    /// <summary>
    /// Fills one table of monagheseDataSet from the database named by the monagheseConnectionString
    /// setting.
    /// </summary>
    public class TableAdapter : Component
    {
        readonly string selectCommandText;

        protected TableAdapter(string selectCommandText)
        {
            this.selectCommandText = selectCommandText;
        }

        public bool ClearBeforeFill { get; set; }

        public int Fill(DataTable dataTable)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Mono's DataGridView, bound to a table that was empty, starts a new row (DataView.AddNew)
            // when the rows arrive and loses the reset that lists them: no new row is made while
            // filling, and a column added and removed again makes every bound list reload its rows.
            dataTable.TableNewRow += RefuseNewRow;
            try
            {
                using (SqlDataAdapter adapter = new SqlDataAdapter(selectCommandText,
                    ConfigurationManager.ConnectionStrings["monagheseConnectionString"].ConnectionString))
                    return adapter.Fill(dataTable);
            }
            finally
            {
                dataTable.TableNewRow -= RefuseNewRow;
                dataTable.Columns.Remove(dataTable.Columns.Add());
            }
        }

        static void RefuseNewRow(object sender, DataTableNewRowEventArgs e)
        {
            throw new InvalidOperationException("No new row while the table fills.");
        }
    }

    public class monagheseTableAdapter : TableAdapter
    {
        public monagheseTableAdapter()
            : base("SELECT idmonaghese, Comment, datemonaghese, dateErsal, dateResult, type FROM monaghese") { }
    }

    public class CompanyTableAdapter : TableAdapter
    {
        public CompanyTableAdapter() : base("SELECT idcompany, name FROM Company") { }
    }

    public class KalaTableAdapter : TableAdapter
    {
        public KalaTableAdapter() : base("SELECT idkala, name FROM Kala") { }
    }

    public class KalaCompanyTableAdapter : TableAdapter
    {
        public KalaCompanyTableAdapter() : base("SELECT idKalaCompany, idcompany, idKala, Quality FROM KalaCompany") { }
    }

    public class ParticipateTableAdapter : TableAdapter
    {
        public ParticipateTableAdapter()
            : base("SELECT idParticipate, idCompany, idmonaghese, number, Quality, Validation, location, price, datetime FROM Participate") { }
    }
}
