/*
 * Drives the modal dialogs of the design library and checks what they return. It also covers a
 * connection class run against a local TDS stub, an event-raising collection and a hex-parsing
 * version type. Each dialog test registers a Dialogs.WhenShown callback before the blocking Show
 * call. That callback's timer fires inside the modal loop, fills in the controls and presses a
 * button, which ends Show.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Alvetro.Design;
using Stubs;
using Xunit;

public class DesignTests
{
    [Fact]
    public void MessageBoxShowsTitleAndMessageInItsStyle()
    {
        string title = null, message = null;
        Color header = Color.Empty;
        Dialogs.WhenShown(f =>
        {
            title = f.Find<Label>("headerLabel").Text;
            message = f.Find<Label>("messageLabel").Text;
            header = f.Find<Label>("headerLabel").BackColor;
            f.Press("okButton");
        });
        // INFORMATION is expected to give a green header. The colours are compared through ToArgb
        // because Color equality also compares a colour's name and kind, not only its value.
        Assert.Equal(DialogResult.OK, LMessageBox.Show("Saved.", "Done", LMessageBoxStyle.INFORMATION));
        Assert.Equal("Done", title);
        Assert.Equal("Saved.", message);
        Assert.Equal(Color.Green.ToArgb(), header.ToArgb());
    }

    /// <summary>
    /// Queues one answer for the next dialog. Each callback acts only once, so every Show call
    /// below needs its own Answer first.
    /// </summary>
    static void Answer(string text, string button)
    {
        Dialogs.WhenShown(f =>
        {
            f.Find<TextBox>("valueTextBox").Text = text;
            f.Press(button);
        });
    }

    [Fact]
    public void InputBoxGivesTypedValueOrItsCancelMark()
    {
        Answer("abc", "okButton");
        Assert.Equal("abc", LInputBox.Show());
        Answer("abc", "cancelButton");
        // Cancel gives string.Empty, not the start value that was passed in.
        Assert.Equal(string.Empty, LInputBox.Show("start"));
        Answer("42", "okButton");
        Assert.Equal(42, LInputBox.ShowInt());
        Answer("42", "cancelButton");
        // Cancel gives int.MinValue. On OK, text that does not parse gives 0, as the next pair
        // checks.
        Assert.Equal(int.MinValue, LInputBox.ShowInt());
        Answer("forty", "okButton");
        Assert.Equal(0, LInputBox.ShowInt());
    }

    [Fact]
    public void EditorGivesEditedStringOnOkAndOriginalOnCancel()
    {
        const string original = "Data Source=server;Initial Catalog=shop;Integrated Security=True";
        Dialogs.WhenShown(f =>
        {
            f.Find<TextBox>("dataSourceTextBox").Text = "other";
            f.Find<NumericUpDown>("connectTimeoutNumericUpDown").Value = 30;
            f.Press("okButton");
        });
        // The result is parsed back so that the checks compare keywords rather than exact text.
        // Initial Catalog was never edited and must survive unchanged.
        SqlConnectionStringBuilder edited = new SqlConnectionStringBuilder(LSqlConnection.ShowEditor(original));
        Assert.Equal("other", edited.DataSource);
        Assert.Equal("shop", edited.InitialCatalog);
        Assert.Equal(30, edited.ConnectTimeout);

        Dialogs.WhenShown(f => f.Press("cancelButton"));
        Assert.Equal(original, LSqlConnection.ShowEditor(original));
    }

    class Connection : LSqlConnection
    {
        /// <summary>
        /// Pooling=false makes CloseConn close the real connection instead of returning it to a
        /// pool. The short timeout keeps the failing case quick.
        /// </summary>
        public Connection(int port) : base("Data Source=127.0.0.1," + port + ";User ID=sa;Password=pw;Pooling=false;Connect Timeout=3") { }
    }

    [Fact]
    public void ConnectionOpensAndClosesAgainstTheServer()
    {
        using (TdsServer server = new TdsServer(0))
        {
            Connection connection = new Connection(server.Port);
            Assert.True(connection.StartConn());
            Assert.Equal(ConnectionState.Open, connection.Command.Connection.State);
            Assert.Equal(1, server.Logins);
            connection.CloseConn();
            Assert.Equal(ConnectionState.Closed, connection.Command.Connection.State);
        }
        // Takes a port from a running stub and then disposes the stub, so nothing listens there
        // and StartConn must throw SqlException.
        using (TdsServer gone = new TdsServer(0))
        {
            int port = gone.Port;
            gone.Dispose();
            Assert.Throws<SqlException>(() => new Connection(port).StartConn());
        }
    }

    [Fact]
    public void CollectionRaisesItsEvents()
    {
        LCollection<string> items = new LCollection<string>();
        string added = null, removed = null;
        int removals = 0;
        items.ItemAdded += (s, e) => added = e.Item;
        items.ItemRemoved += (s, e) => { removed = e.Item; removals++; };
        items.Add("a");
        items.Insert(0, "b");
        Assert.Equal("b", added);
        Assert.True(items.Remove("a"));
        Assert.False(items.Remove("a"));
        // Index 5 is past the end of a one-item collection. The call throws nothing and raises no
        // ItemRemoved, so removals stays at 1.
        items.RemoveAt(5);
        Assert.Equal(1, removals);
        items.RemoveAt(0);
        Assert.Equal("b", removed);
        Assert.Equal(2, removals);
    }

    [Fact]
    public void InnerVersionFromHexHoldsThoseTicks()
    {
        // "ff" is 255 in hexadecimal, which gives 255 ticks. Text that is not hex gives 0 ticks.
        Assert.Equal(255, new LInnerVersion("ff").DateTime.Ticks);
        Assert.Equal(0, new LInnerVersion("not hex").DateTime.Ticks);
    }
}
