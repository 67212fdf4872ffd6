// Runs each job of the three forms through the forms' own code, against the SQL Server stand-in
// on a fresh database made from src/monaghese.sql, and checks the grids and the database.
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using monaghese;

static class Tests
{
    /// <summary>
    /// These flags reach the private members the tests use: the forms' control fields, their
    /// CellContentClick handlers and the text field of the MessageBox form.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    const string Saved = "اطلاعات با موفقیت به ثبت رسید";
    const string Edited = "اطلاعات با موفقیت ویرایش شد";
    const string Deleted = "اطلاعات با موفقیت حذف شد";
    /// <summary>
    /// Run counts these, and Main turns them into the summary line and the exit code.
    /// </summary>
    static int passed, failed;

    [STAThread]
    static int Main()
    {
        // All tests share one database that nothing resets, and TendersOpen expects an empty
        // tender table, so it must stay first. The later tests find their rows by the ids they
        // insert.
        Run("tenders open with the next number", TendersOpen);
        Run("add a tender", AddTender);
        Run("edit a tender", EditTender);
        Run("delete a tender", DeleteTender);
        Run("company goods open", CompanyGoodsOpen);
        Run("add a company's good", AddCompanyGood);
        Run("edit a company's good", EditCompanyGood);
        Run("delete a company's good", DeleteCompanyGood);
        Run("bids open", BidsOpen);
        Run("add a bid", AddBid);
        Run("edit a bid", EditBid);
        Run("delete a bid", DeleteBid);
        Run("a click on a cell that is not a button changes nothing", ClickOnDataCell);
        Run("empty fields are stored as SQL Server stores them", EmptyFields);
        Run("pickers left as shown store their first entries", PickersLeftAsShown);
        Console.WriteLine(passed + " passed, " + failed + " failed");
        // The exit code is 0 only when every test passed, and 1 otherwise.
        return failed == 0 ? 0 : 1;
    }

    static void Run(string name, Action test)
    {
        try
        {
            test();
            passed++;
        }
        catch (Exception e)
        {
            failed++;
            // Open and ClickCell call through reflection, which wraps a thrown exception in a
            // TargetInvocationException. Printing the inner exception shows the form's own error.
            Console.WriteLine("FAIL " + name + ": " + (e.InnerException ?? e));
        }
        // Forms left open, even by a failed test, are disposed so they can't catch the next test's
        // events. Copying to an array keeps the loop off the collection that disposing changes.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            form.Dispose();
    }

    // --- the jobs ---

    static void TendersOpen()
    {
        Form form = Open("FrmMonaghese");
        Equal("", Get<TextBox>(form, "idmonagheseTextBox").Text, "number box on an empty table");
        // The form is reopened so that its Load reads the tender just inserted. For example, with
        // id 1 the grid lists the comment and the box shows 2.
        form.Dispose();
        int id = NewTender("نخست");
        form = Open("FrmMonaghese");
        Equal("نخست", Cell(form, id, 1), "listed comment");
        Equal((id + 1).ToString(), Get<TextBox>(form, "idmonagheseTextBox").Text, "next number");
    }

    static void AddTender()
    {
        Form form = Open("FrmMonaghese");
        int next = int.Parse(Get<TextBox>(form, "idmonagheseTextBox").Text);
        Get<TextBox>(form, "typeTextBox").Text = "عمومی";
        Get<TextBox>(form, "commentTextBox").Text = "خرید کاغذ";
        Get<DateTimePicker>(form, "datemonagheseDateTimePicker").Value = new DateTime(2009, 6, 24);
        Get<DateTimePicker>(form, "dateErsalDateTimePicker").Value = new DateTime(2009, 7, 1);
        Get<DateTimePicker>(form, "dateResultDateTimePicker").Value = new DateTime(2009, 8, 15);
        // A failed insert, here dates written day first, leaves the connection closed for the next.
        CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        // The finally block restores the culture even when Throws fails, so later tests send dates
        // month first. For example, 24/06/2009 read month first has no month 24.
        System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-GB");
        try
        {
            Throws(() => Get<Button>(form, "btnInsert").PerformClick(), "insert of 24/06/2009");
        }
        finally
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }
        // The same click on the same form must now succeed, which shows that the failed insert did
        // not spoil the next one.
        Equal(Saved, Answer(() => Get<Button>(form, "btnInsert").PerformClick()), "message");
        // Row writes dates as yyyy-MM-dd, so the time of day is left out of the comparison.
        Equal("عمومی|خرید کاغذ|2009-06-24|2009-07-01|2009-08-15",
            Row("SELECT type, Comment, datemonaghese, dateErsal, dateResult FROM monaghese WHERE idmonaghese = @p0", next), "stored");
        Equal(new DateTime(2009, 7, 1), Get<DataGridView>(form, "dataGridView1").Rows[RowOf(form, next)].Cells[3].Value, "grid date");
        Equal("", Get<TextBox>(form, "typeTextBox").Text + Get<TextBox>(form, "commentTextBox").Text, "cleared fields");
        // The number box moves on by one, so after storing 4 it shows 5.
        Equal((next + 1).ToString(), Get<TextBox>(form, "idmonagheseTextBox").Text, "next number");
    }

    static void EditTender()
    {
        int id = NewTender("قدیم");
        Form form = Open("FrmMonaghese");
        // As used here, the tender grid's columns are 1 Comment, 4 dateResult, 5 type, 6 the edit
        // button and 7 the delete button.
        SetCell(form, id, 1, "جدید");
        SetCell(form, id, 4, DBNull.Value);
        // An empty dateResult must make the update throw, and the next line puts a date back
        // before the edit that should succeed.
        Throws(() => ClickCell(form, id, 6), "update with an empty date");
        SetCell(form, id, 4, new DateTime(2011, 3, 9));
        SetCell(form, id, 5, "محدود");
        Equal(Edited, ClickCell(form, id, 6), "message");
        Equal("جدید|2011-03-09|محدود", Row("SELECT Comment, dateResult, type FROM monaghese WHERE idmonaghese = @p0", id), "stored");
        Equal("جدید", Cell(form, id, 1), "refilled grid");
    }

    static void DeleteTender()
    {
        int id = NewTender("حذفی");
        Form form = Open("FrmMonaghese");
        // For id -1, ClickCell uses the new row, and an edit click there must show no message.
        Equal(null, ClickCell(form, -1, 6), "update on the new row");
        Equal(Deleted, ClickCell(form, id, 7), "message");
        Equal("0", Row("SELECT COUNT(*) FROM monaghese WHERE idmonaghese = @p0", id), "rows left");
        // RowOf gives -1 once the grid no longer lists this id.
        Equal(-1, RowOf(form, id), "grid row");
    }

    static void CompanyGoodsOpen()
    {
        int id = NewCompanyGood(2, 3, 4);
        Form form = Open("KalaCompany");
        // The grid's columns 1 to 3 must show company 2, good 3 and quality 4, in that order.
        Equal("2|3|4", Cell(form, id, 1) + "|" + Cell(form, id, 2) + "|" + Cell(form, id, 3), "listed row");
        // Each picker must list one entry for each row of its table. The counts are compared as
        // text because Row returns text.
        Equal(Row("SELECT COUNT(*) FROM Company"), Get<ComboBox>(form, "cmbCompany").Items.Count.ToString(), "companies");
        Equal(Row("SELECT COUNT(*) FROM Kala"), Get<ComboBox>(form, "cmbKala").Items.Count.ToString(), "goods");
    }

    static void AddCompanyGood()
    {
        Form form = Open("KalaCompany");
        Get<ComboBox>(form, "cmbKala").SelectedIndex = -1;
        // With no good chosen, the insert must show no MessageBox, so Answer returns null.
        Equal(null, Answer(() => Get<Button>(form, "btnInsert").PerformClick()), "message with no good selected");
        Get<ComboBox>(form, "cmbKala").SelectedIndex = 2;
        Get<TextBox>(form, "qualityTextBox").Text = "خوب";
        Throws(() => Get<Button>(form, "btnInsert").PerformClick(), "insert of a quality that is not a number");
        Get<ComboBox>(form, "cmbCompany").SelectedIndex = 1;
        Get<TextBox>(form, "qualityTextBox").Text = "5";
        Equal(Saved, Answer(() => Get<Button>(form, "btnInsert").PerformClick()), "message");
        // MAX gives the row just inserted, because the tests run one after another.
        string id = Row("SELECT MAX(idKalaCompany) FROM KalaCompany");
        // The stored ids are compared with the pickers' SelectedValue, so the test doesn't depend
        // on which ids sit at indexes 1 and 2.
        Equal(Get<ComboBox>(form, "cmbCompany").SelectedValue + "|" + Get<ComboBox>(form, "cmbKala").SelectedValue + "|5",
            Row("SELECT idcompany, idKala, Quality FROM KalaCompany WHERE idKalaCompany = @p0", id), "stored");
        Equal("5", Cell(form, int.Parse(id), 3), "refilled grid");
        Equal("", Get<TextBox>(form, "qualityTextBox").Text, "cleared quality");
    }

    static void EditCompanyGood()
    {
        int id = NewCompanyGood(1, 1, 2);
        Form form = Open("KalaCompany");
        // As used here, the company-goods grid's columns are 1 idcompany, 2 idKala, 3 Quality, 4
        // edit and 5 delete.
        SetCell(form, id, 2, 3);
        SetCell(form, id, 3, 5);
        Equal(Edited, ClickCell(form, id, 4), "message");
        // Only the changed good and quality move, so 1|1|2 becomes 1|3|5.
        Equal("1|3|5", Row("SELECT idcompany, idKala, Quality FROM KalaCompany WHERE idKalaCompany = @p0", id), "stored");
    }

    static void DeleteCompanyGood()
    {
        int id = NewCompanyGood(3, 2, 1);
        Form form = Open("KalaCompany");
        Equal(Deleted, ClickCell(form, id, 5), "message");
        Equal("0", Row("SELECT COUNT(*) FROM KalaCompany WHERE idKalaCompany = @p0", id), "rows left");
        Equal(-1, RowOf(form, id), "grid row");
    }

    static void BidsOpen()
    {
        int id = NewBid(NewTender("مناقصه پیشنهاد"));
        Form form = Open("Participate");
        Equal("تهران", Cell(form, id, 6), "listed location");
        Equal(Row("SELECT COUNT(*) FROM monaghese"), Get<ComboBox>(form, "cmbMonaghese").Items.Count.ToString(), "tenders");
        Equal(Row("SELECT COUNT(*) FROM Company"), Get<ComboBox>(form, "cmbCompany").Items.Count.ToString(), "companies");
    }

    static void AddBid()
    {
        int tender = NewTender("مناقصه جدید");
        Form form = Open("Participate");
        ComboBox company = Get<ComboBox>(form, "cmbCompany"), tenders = Get<ComboBox>(form, "cmbMonaghese");
        tenders.SelectedIndex = -1;
        Equal(null, Answer(() => Get<Button>(form, "btnInsert").PerformClick()), "message with no tender selected");
        company.SelectedIndex = 2;
        // The tender is chosen by its id, not by its place in the list.
        tenders.SelectedValue = tender;
        Get<TextBox>(form, "priceTextBox").Text = "ارزان";
        Throws(() => Get<Button>(form, "btnInsert").PerformClick(), "insert of a price that is not a number");
        string[] boxes = { "numberTextBox", "qualityTextBox", "validationTextBox", "locationTextBox", "priceTextBox", "txtDate" };
        string[] values = { "12", "4", "سه ماه", "اصفهان", "250000", "45" };
        for (int i = 0; i < boxes.Length; i++)
            Get<TextBox>(form, boxes[i]).Text = values[i];
        Equal(Saved, Answer(() => Get<Button>(form, "btnInsert").PerformClick()), "message");
        // The company at index 2 is expected to carry id 3, and the box values must come back in
        // the order of the boxes.
        Equal("3|" + tender + "|" + string.Join("|", values),
            Row("SELECT idCompany, idmonaghese, number, Quality, Validation, location, price, datetime FROM Participate WHERE idParticipate = (SELECT MAX(idParticipate) FROM Participate)"), "stored");
        Equal("", string.Concat(boxes.Select(box => Get<TextBox>(form, box).Text)), "cleared boxes");
        // After the insert the boxes are cleared, but both pickers keep their choice.
        Equal("3|" + tender, company.SelectedValue + "|" + tenders.SelectedValue, "pickers keep their choice");
    }

    static void EditBid()
    {
        int id = NewBid(NewTender("ویرایش پیشنهاد"));
        Form form = Open("Participate");
        // As used here, the bid grid's columns are 3 number, 6 location, 7 price, 8 datetime, 9
        // edit and 10 delete. Location is not touched and must keep the value NewBid stored.
        SetCell(form, id, 3, 20);
        SetCell(form, id, 7, 99000);
        SetCell(form, id, 8, 60);
        Equal(Edited, ClickCell(form, id, 9), "message");
        Equal("20|تهران|99000|60", Row("SELECT number, location, price, datetime FROM Participate WHERE idParticipate = @p0", id), "stored");
    }

    static void DeleteBid()
    {
        int id = NewBid(NewTender("حذف پیشنهاد"));
        Form form = Open("Participate");
        Equal(Deleted, ClickCell(form, id, 10), "message");
        Equal("0", Row("SELECT COUNT(*) FROM Participate WHERE idParticipate = @p0", id), "rows left");
    }

    // --- the branches the jobs rest on ---

    static void ClickOnDataCell()
    {
        int tender = NewTender("بدون تغییر");
        Form form = Open("FrmMonaghese");
        SetCell(form, tender, 1, "تغییر نکرده");
        // A click on data column 1 must show nothing and leave the stored comment as it was, even
        // though the grid cell changed. The same holds below for the good's quality and the bid's
        // price.
        Equal(null, ClickCell(form, tender, 1), "tender message");
        Equal("بدون تغییر", Row("SELECT Comment FROM monaghese WHERE idmonaghese = @p0", tender), "tender");
        int good = NewCompanyGood(1, 2, 3);
        form = Open("KalaCompany");
        SetCell(form, good, 3, 1);
        Equal(null, ClickCell(form, good, 3), "good message");
        Equal("3", Row("SELECT Quality FROM KalaCompany WHERE idKalaCompany = @p0", good), "good");
        int bid = NewBid(tender);
        form = Open("Participate");
        SetCell(form, bid, 7, 1);
        Equal(null, ClickCell(form, bid, 7), "bid message");
        Equal("5000", Row("SELECT price FROM Participate WHERE idParticipate = @p0", bid), "bid");
    }

    static void EmptyFields()
    {
        Form form = Open("Participate");
        Get<TextBox>(form, "numberTextBox").Text = "7";
        Equal(Saved, Answer(() => Get<Button>(form, "btnInsert").PerformClick()), "bid message");
        string bid = Row("SELECT MAX(idParticipate) FROM Participate");
        // Only number was filled in. The int columns come back as 0 and the text columns as empty
        // strings, which is how the server's Stored treats an empty nvarchar.
        Equal("7|0|||0|0", Row("SELECT number, Quality, Validation, location, price, datetime FROM Participate WHERE idParticipate = @p0", bid), "bid");
        Equal("0", Cell(form, int.Parse(bid), 7), "bid price in the grid");
        form = Open("FrmMonaghese");
        int tender = int.Parse(Get<TextBox>(form, "idmonagheseTextBox").Text);
        Equal(Saved, Answer(() => Get<Button>(form, "btnInsert").PerformClick()), "tender message");
        Equal("|", Row("SELECT Comment, type FROM monaghese WHERE idmonaghese = @p0", tender), "tender");
        // Cell goes through Convert.ToString, which gives "" for both an empty string and DBNull.
        Equal("", Cell(form, tender, 5), "tender type in the grid");
    }

    static void PickersLeftAsShown()
    {
        // No picker is touched, so Program.CreateForm's Load handler must have selected each first
        // entry shown. Those entries are expected to carry id 1.
        Form form = Open("KalaCompany");
        Get<TextBox>(form, "qualityTextBox").Text = "2";
        Equal(Saved, Answer(() => Get<Button>(form, "btnInsert").PerformClick()), "message");
        Equal("1|1|2", Row("SELECT idcompany, idKala, Quality FROM KalaCompany WHERE idKalaCompany = (SELECT MAX(idKalaCompany) FROM KalaCompany)"), "stored");
    }

    // --- helpers ---

    /// <summary>Creates the form as the program's start does and shows it.</summary>
    static Form Open(string name)
    {
        // CreateForm is private, so it is found by reflection. Going through it attaches the Load
        // handler that selects each ComboBox's shown entry.
        Form form = (Form)typeof(FrmMonaghese).Assembly.GetType("monaghese.Program")
            .GetMethod("CreateForm", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { name });
        // Show raises Load, and DoEvents then handles the messages Load queued.
        form.Show();
        Application.DoEvents();
        return form;
    }

    static T Get<T>(Form form, string field)
    {
        // If the field name is wrong, GetField returns null and the GetValue call on it throws a
        // NullReferenceException.
        return (T)form.GetType().GetField(field, Private).GetValue(form);
    }

    /// <summary>Runs a handler and returns the text of the MessageBox it shows, which it closes.</summary>
    static string Answer(Action handler)
    {
        string text = null;
        // This Windows Forms timer ticks on this thread inside the MessageBox's modal loop. Every
        // 50 ms it saves the open box's text and closes the box, which lets the handler return.
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    text = (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            handler();
        }
        // The result is null when the handler showed no box. An exception from the handler goes
        // straight to the caller.
        return text;
    }

    /// <summary>Makes a cell of the row with this id (the new row for -1) current and runs the grid's CellContentClick handler.</summary>
    static string ClickCell(Form form, int id, int column)
    {
        DataGridView grid = Get<DataGridView>(form, "dataGridView1");
        int row = id < 0 ? grid.NewRowIndex : RowOf(form, id);
        // The current cell is set as a user's click would set it. The private handler is then
        // called directly with the same column and row.
        grid.CurrentCell = grid.Rows[row].Cells[column];
        MethodInfo handler = form.GetType().GetMethod("dataGridView1_CellContentClick", Private);
        return Answer(() => handler.Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(column, row) }));
    }

    static int RowOf(Form form, int id)
    {
        foreach (DataGridViewRow row in Get<DataGridView>(form, "dataGridView1").Rows)
            if (!row.IsNewRow && Equals(row.Cells[0].Value, id))
                return row.Index;
        // The result is -1 when no row matches, and Cell or SetCell then fail on Rows[-1].
        return -1;
    }

    static string Cell(Form form, int id, int column)
    {
        return Convert.ToString(Get<DataGridView>(form, "dataGridView1").Rows[RowOf(form, id)].Cells[column].Value);
    }

    static void SetCell(Form form, int id, int column, object value)
    {
        Get<DataGridView>(form, "dataGridView1").Rows[RowOf(form, id)].Cells[column].Value = value;
    }

    static int NewTender(string comment)
    {
        // @p1 fills all three dates. The server converts the text 2010-05-01 to each column's
        // type.
        Row("INSERT INTO monaghese (Comment, datemonaghese, dateErsal, dateResult, type) VALUES (@p0, @p1, @p1, @p1, @p2)", comment, "2010-05-01", "عمومی");
        return int.Parse(Row("SELECT MAX(idmonaghese) FROM monaghese"));
    }

    static int NewCompanyGood(int company, int good, int quality)
    {
        Row("INSERT INTO KalaCompany (idcompany, idKala, Quality) VALUES (@p0, @p1, @p2)", company, good, quality);
        return int.Parse(Row("SELECT MAX(idKalaCompany) FROM KalaCompany"));
    }

    static int NewBid(int tender)
    {
        Row("INSERT INTO Participate (idCompany, idmonaghese, number, Quality, Validation, location, price, datetime) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
            1, tender, 10, 4, "یک سال", "تهران", 5000, 30);
        return int.Parse(Row("SELECT MAX(idParticipate) FROM Participate"));
    }

    /// <summary>Runs SQL with the values as @p0, @p1, …; returns the first row's values joined by "|", dates as yyyy-MM-dd.</summary>
    static string Row(string sql, params object[] values)
    {
        using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["monagheseConnectionString"].ConnectionString))
        using (SqlCommand command = new SqlCommand(sql, connection))
        {
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i].ToString());
            connection.Open();
            using (SqlDataReader reader = command.ExecuteReader())
            {
                // An INSERT returns no row, so its callers get null.
                if (!reader.Read())
                    return null;
                // DBNull becomes empty text, so two empty columns give "|".
                return string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i =>
                    reader.GetValue(i) is DateTime ? ((DateTime)reader.GetValue(i)).ToString("yyyy-MM-dd") : Convert.ToString(reader.GetValue(i))));
            }
        }
    }

    static void Throws(Action handler, string what)
    {
        try
        {
            // Any exception passes, whatever its cause. Only a handler that returns normally fails
            // the test.
            handler();
        }
        catch (Exception)
        {
            return;
        }
        throw new Exception(what + ": no exception");
    }

    static void Equal(object expected, object actual, string what)
    {
        // object.Equals compares type as well as value, so the int 3 never equals the string "3".
        // This is why the counts are passed as text.
        if (!Equals(expected, actual))
            throw new Exception(what + ": expected «" + expected + "», got «" + actual + "»");
    }
}
