/*
 * Runs xUnit checks of the pubs model against a SQLite database that the constructor builds afresh
 * for each test, covering the console program's output, reading rows into tracked entities, saving
 * added and changed entities, keeping navigation links consistent on both ends, and null checks on
 * properties.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.IO;
using System.Linq;
using pubsModel;
using Xunit;

public class PubsTests
{
    // A new folder holding pubs.db, made from pubsModel/pubs.sql.
    private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

    /// <summary>
    /// Runs the whole script through one ExecuteNonQuery, and closes this connection before the
    /// test opens its own.
    /// </summary>
    public PubsTests()
    {
        using (var connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
        {
            connection.ConnectionString = "Data Source=" + Path.Combine(folder, "pubs.db");
            connection.Open();
            var command = connection.CreateCommand();
            command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pubs.sql"));
            command.ExecuteNonQuery();
        }
    }

    private string ConnectionString
    {
        // The data source is quoted so that its equals sign stays inside the provider connection
        // string value that EntityConnection passes to the store connection.
        get { return "provider=Mono.Data.Sqlite;provider connection string=\"Data Source=" + Path.Combine(folder, "pubs.db") + "\""; }
    }

    [Fact]
    public void StartWritesOneLinePerTitleauthorRow()
    {
        var output = new StringWriter();
        // Main runs with this test's folder as the current directory and its output captured; the
        // finally block restores both, so a failure does not leave later tests writing to the
        // StringWriter.
        var (directory, console) = (Environment.CurrentDirectory, Console.Out);
        Environment.CurrentDirectory = folder;
        Console.SetOut(output);
        try
        {
            EDMSimpleTrace.Program.Main();
        }
        finally
        {
            Environment.CurrentDirectory = directory;
            Console.SetOut(console);
        }
        var lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(4, lines.Length);
        Assert.Contains("PC2002\tTables and Keys\tLucia Ferro\t2\t40", lines);
    }

    [Fact]
    public void QueryReadsRowsAsEntitiesOncePerKey()
    {
        using (var context = new pubsEntities(ConnectionString))
        {
            Assert.Equal(3, context.authors.Count());
            var title = context.titles.Single(t => t.title_id == "PC2002");
            Assert.Equal(22.95m, title.price);
            Assert.Equal(new DateTime(2003, 6, 30), title.pubdate);
            Assert.Null(context.titles.Single(t => t.title_id == "TC3003").pub_id);
            Assert.False(context.authors.Single(a => a.au_id == "103-40-5003").contract);
            // The second query rereads the row, but Read returns the entity already tracked under
            // that key, so the same object comes back.
            Assert.Same(title, context.titles.Single(t => t.title_id == "PC2002"));
        }
    }

    [Fact]
    public void AddedRowsAreSavedAndReadBack()
    {
        using (var context = new pubsEntities(ConnectionString))
        {
            context.AddToauthors(authors.Createauthors("104-50-6004", "Stone", "Ada", "617 555-0104", true));
            context.AddTotitles(titles.Createtitles("PS4004", "Quiet Minds", "psychology", new DateTime(2007, 3, 1)));
            context.AddTotitleauthor(titleauthor.Createtitleauthor("104-50-6004", "PS4004"));
            // Three added entities give three statements; the second call finds no Added or
            // Modified mark left, because saving cleared them.
            Assert.Equal(3, context.SaveChanges());
            Assert.Equal(0, context.SaveChanges());
        }
        using (var context = new pubsEntities(ConnectionString))
        {
            // Authors and titles are read first so that, when the titleauthor row is attached,
            // Link finds the tracked author and title whose keys it holds and fills both
            // navigation properties.
            context.authors.ToList();
            context.titles.ToList();
            var row = context.titleauthor.Single(r => r.title_id == "PS4004");
            Assert.Equal("Ada", row.authors.au_fname);
            Assert.Equal(new DateTime(2007, 3, 1), row.titles.pubdate);
        }
    }

    [Fact]
    public void UpdatedPropertyIsSaved()
    {
        using (var context = new pubsEntities(ConnectionString))
        {
            var author = context.authors.Single(a => a.au_id == "102-30-4002");
            // Assigning the value the key already holds is expected not to mark the author
            // modified, so nothing is saved; the city change then gives one UPDATE.
            author.au_id = "102-30-4002";
            Assert.Equal(0, context.SaveChanges());
            author.city = "Salem";
            Assert.Equal(1, context.SaveChanges());
        }
        using (var context = new pubsEntities(ConnectionString))
        {
            Assert.Equal("Salem", context.authors.Single(a => a.au_id == "102-30-4002").city);
        }
    }

    [Fact]
    public void NavigationLinksReadRowsAndLinksMadeInCode()
    {
        using (var context = new pubsEntities(ConnectionString))
        {
            var rows = context.titleauthor.ToList();
            var ferro = context.authors.Single(a => a.au_id == "103-40-5003");
            var title = context.titles.Single(t => t.title_id == "PC2002");
            // The rows were read before the author, yet Attach links each newly read entity to
            // every tracked one sharing a key, so Ferro's collection holds the rows loaded
            // earlier.
            Assert.Equal(rows.Where(r => r.au_id == ferro.au_id), ferro.titleauthor);
            Assert.Same(ferro, rows[2].authorsReference.Value);
            Assert.Equal(2, title.titleauthor.Count);

            var row = titleauthor.Createtitleauthor("101-20-3001", "TC3003");
            // Setting the reference also adds the row to Ferro's collection, because Connect joins
            // the opposite end.
            row.authors = ferro;
            Assert.Contains(row, ferro.titleauthor);
            var marsh = context.authors.First();
            // Adding to Marsh's collection rejoins the row's reference to Marsh, and that Join
            // then makes Ferro's collection drop the row.
            marsh.titleauthor.Add(row);
            Assert.Same(marsh, row.authors);
            Assert.DoesNotContain(row, ferro.titleauthor);
            Assert.True(marsh.titleauthor.Remove(row));
            Assert.Null(row.authors);
        }
    }

    [Fact]
    public void OpensWithAnEntityConnection()
    {
        using (var context = new pubsEntities(new EntityConnection(ConnectionString)))
        {
            Assert.Equal(new[] { "BU1001", "PC2002", "TC3003" }, context.titles.Select(t => t.title_id));
        }
    }

    [Fact]
    public void NullOnlyGoesToNullableProperties()
    {
        var author = authors.Createauthors("105-60-7005", "Reyes", "Tomas", "305 555-0105", false);
        // au_lname is not nullable, so SetValidValue throws; address is nullable and accepts null.
        Assert.Throws<ConstraintException>(() => author.au_lname = null);
        author.address = null;
        Assert.Null(author.address);
    }

    [Fact]
    public void EDMSimpleTraceTitleauthorLinksToAuthorAndTitle()
    {
        var author = authors.Createauthors("105-60-7005", "Reyes", "Tomas", "305 555-0105", false);
        var title = titles.Createtitles("MC5005", "Salt and Smoke", "mod_cook", new DateTime(2009, 5, 5));
        var row = EDMSimpleTrace.titleauthor.Createtitleauthor(author.au_id, title.title_id);
        row.au_ord = 1;
        row.authors = author;
        row.titles = title;
        Assert.Equal((byte)1, row.au_ord);
        Assert.Same(author, row.authorsReference.Value);
        Assert.Same(title, row.titlesReference.Value);
        using (var context = new pubsEntities(ConnectionString))
        {
            context.AddObject("titleauthor", row);
            context.SaveChanges();
            // After the insert, reassigning the same key is expected to leave nothing to save.
            row.au_id = author.au_id;
            Assert.Equal(0, context.SaveChanges());
        }
    }
}
