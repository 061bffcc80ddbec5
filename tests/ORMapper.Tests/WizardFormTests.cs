/*
 * Drives the ORMapper wizard end to end on an STA thread from Ui.Run. Each test creates its own
 * suffixed table and view with Ui.CreateObjects, opens WizardForm and moves through its pages by
 * clicking the wizard's Next button, while a Ui instance answers the modal windows in script order
 * and records their text. Start must run first inside Ui.Run, since Get, Current, Next and
 * ConnectAndSelect read the form and wizard fields it sets. The tests check the visible page after
 * each click, how many messages appeared, and the code written to a file or the clipboard.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GartaVo.ORMapper;
using Gui.Wizard;
using Xunit;

namespace ORMapper.Tests
{
    /// <summary>
    /// The ORMapper's jobs, driven through WizardForm as Program.Main starts it.
    /// </summary>
    public class WizardFormTests
    {
        /// <summary>
        /// Ui.CreateObjects replaces _X in both names with a fresh eight-character suffix and
        /// splits the script on the semicolon, so each test gets a table and a view of its own; the
        /// view selects two of the table's three columns.
        /// </summary>
        private const string Schema =
            "CREATE TABLE dbo.OrmItem_X (ItemID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Name nvarchar(40) NOT NULL, Price decimal(10,2) NULL);" +
            "CREATE VIEW dbo.OrmItemView_X AS SELECT ItemID, Name FROM dbo.OrmItem_X";

        /// <summary>
        /// Set by Start and read by every helper; because Start runs inside Ui.Run, the controls
        /// belong to that STA thread.
        /// </summary>
        private WizardForm form;
        private Wizard wizard;

        private void Start()
        {
            form = new WizardForm();
            form.Show();
            // Lets the form handle the messages queued by Show before the wizard control is looked
            // up.
            Application.DoEvents();
            // Find searches the whole control tree and uses Single, so it throws unless exactly
            // one control named wizard1 exists.
            wizard = Ui.Find<Wizard>(form, "wizard1");
        }

        private T Get<T>(string name) where T : Control
        {
            return Ui.Find<T>(form, name);
        }

        private WizardPage Current
        {
            // The wizard shows one page at a time; Single throws if no page or more than one page
            // is visible.
            get { return wizard.Pages.Single(p => p.Visible); }
        }

        private void Next()
        {
            // PerformClick runs the click handler synchronously, and a modal window it opens
            // blocks here until the Ui timer answers it; DoEvents then handles what the handler
            // posted before the caller checks the page.
            Ui.Find<Button>(wizard, "btnNext").PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Connects and chooses the object "dbo.name" on the tree page.
        /// </summary>
        private void ConnectAndSelect(string name)
        {
            Get<TextBox>("txConnString").Text = Ui.ConnectionString;
            Next();
            TreeView tree = Get<TreeView>("tvwDbObject");
            // The tree holds category nodes with the objects as their children, so one level is
            // flattened; Single fails if the name is missing or listed twice.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == "dbo." + name);
            Next();
        }

        [Fact]
        public void NextListsTablesAndViews_ABadConnectionStaysOnThePage()
        {
            // Created before Ui.Run so the suffix is in scope for the assertions inside.
            string x = Ui.CreateObjects(Schema);
            Ui.Run(() =>
            {
                Start();
                // One scripted OK for the error box expected from the failing connection; any
                // window beyond it is cancelled by Ui.
                Ui ui = new Ui(m => Ui.Answer(m, DialogResult.OK));
                // Connect Timeout=2 keeps the failing attempt short; Next must then stay on the
                // connection page with exactly one message shown.
                Get<TextBox>("txConnString").Text = "Data Source=127.0.0.1,1;Initial Catalog=RalraTro;User ID=sa;Password=x;Connect Timeout=2";
                Next();
                Assert.Equal("wpConnectionString", Current.Name);
                Assert.Single(ui.Messages);

                Get<TextBox>("txConnString").Text = Ui.ConnectionString;
                Next();
                Assert.Equal("wpSelectDbObject", Current.Name);
                // Back and Next again lists the objects once.
                Ui.Find<Button>(wizard, "btnBack").PerformClick();
                Next();
                TreeView tree = Get<TreeView>("tvwDbObject");
                // The exact comparison fails if the second Next added the two category nodes
                // again.
                Assert.Equal(new[] { "Tables", "Views" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // The unique names show that the table is listed only under Tables and the view
                // only under Views.
                Assert.Contains("dbo.OrmItem_" + x, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.DoesNotContain("dbo.OrmItemView_" + x, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Contains("dbo.OrmItemView_" + x, tree.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Cancel closes the wizard, though the namespace box on the next page is still empty.
                Ui.Find<Button>(wizard, "btnCancel").PerformClick();
                // The Cancel handler closes the form within the click, so IsDisposed holds right
                // after PerformClick.
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void EditConnection_TestsAndCopiesBackOnOk_CancelKeepsTheText()
        {
            Ui.Run(() =>
            {
                Start();
                TextBox text = Get<TextBox>("txConnString");
                string before = text.Text;
                // Four steps in order: the connection dialog, the box from its first test click,
                // the box from its second test click, and the dialog from the second edit click.
                // The first step opens two boxes from inside itself, which works because Ui runs
                // each step after its timer tick.
                Ui ui = new Ui(
                    dialog =>
                    {
                        Ui.Find<TextBox>(dialog, "txServer").Text = "127.0.0.1,14330";
                        Ui.Find<RadioButton>(dialog, "optSqlLogin").Checked = true;
                        Ui.Find<TextBox>(dialog, "txUserID").Text = "sa";
                        Ui.Find<TextBox>(dialog, "txPassword").Text = "ralratro";
                        Ui.Find<TextBox>(dialog, "txInitialCatalog").Text = "RalraTro";
                        Ui.Find<Button>(dialog, "cmdTest").PerformClick();
                        // An unreachable server makes the second test click show a message other
                        // than the success text, which Messages[2] is compared against.
                        Ui.Find<TextBox>(dialog, "txServer").Text = "127.0.0.1,1";
                        Ui.Find<Button>(dialog, "cmdTest").PerformClick();
                        Ui.Find<TextBox>(dialog, "txServer").Text = "127.0.0.1,14330";
                        // OK copies the dialog's settings back into txConnString.
                        Ui.Find<Button>(dialog, "cmdOK").PerformClick();
                    },
                    m => Ui.Answer(m, DialogResult.OK),
                    m => Ui.Answer(m, DialogResult.OK),
                    dialog =>
                    {
                        Ui.Find<TextBox>(dialog, "txServer").Text = "elsewhere";
                        Ui.Find<Button>(dialog, "cmdCancel").PerformClick();
                    });
                Get<Button>("cmdEditConnection").PerformClick();
                // Messages[0] is the connection dialog's own text, so the success box is at index
                // 1.
                Assert.Equal("Test connection succeeded.", ui.Messages[1]);
                Assert.NotEqual(ui.Messages[1], ui.Messages[2]);
                // Parsing the result checks the values rather than the layout of the string;
                // IntegratedSecurity false shows the SQL login option was taken.
                var edited = new System.Data.SqlClient.SqlConnectionStringBuilder(text.Text);
                Assert.Equal("127.0.0.1,14330", edited.DataSource);
                Assert.False(edited.IntegratedSecurity);
                Assert.Equal("sa", edited.UserID);
                Assert.Equal("RalraTro", edited.InitialCatalog);
                Assert.NotEqual(before, text.Text);

                string accepted = text.Text;
                // This click uses the last step, which changes the server and then cancels, so the
                // text must stay as accepted.
                Get<Button>("cmdEditConnection").PerformClick();
                Assert.Equal(accepted, text.Text);
                // Zero left means all four steps were used and no window fell to Ui's cancelling
                // fallback.
                Assert.Equal(0, ui.Pending);
                form.Close();
            });
        }

        [Fact]
        public void DaoClassToFile_NeedsANamespace_AsksBeforeOverwriting()
        {
            string x = Ui.CreateObjects(Schema);
            // The file name contains the same suffix as the table, so parallel runs of the
            // database objects and files do not collide.
            string file = Path.Combine(Path.GetTempPath(), "DaoOrmItem_" + x + ".cs");
            Ui.Run(() =>
            {
                Start();
                // In order: Yes to the box after the first generation, No to the first overwrite
                // question, Yes to the second, and No to the box after the second generation.
                Ui ui = new Ui(
                    further => Ui.Answer(further, DialogResult.Yes),
                    overwrite => Ui.Answer(overwrite, DialogResult.No),
                    overwrite => Ui.Answer(overwrite, DialogResult.Yes),
                    further => Ui.Answer(further, DialogResult.No));
                ConnectAndSelect("OrmItem_" + x);
                Assert.Equal("wpSelectDestination", Current.Name);
                // The wizard proposes a name made of Dao and the table name; the test then points
                // it at the temp folder.
                Assert.EndsWith("DaoOrmItem_" + x + ".cs", Get<TextBox>("txtFilename").Text);
                Get<TextBox>("txtFilename").Text = file;
                // An empty namespace is refused.
                Next();
                Assert.Equal("wpSelectDestination", Current.Name);
                // The empty namespace is refused without a message box, so no scripted step is
                // used yet.
                Assert.Empty(ui.Messages);

                Get<TextBox>("txtNameSpace").Text = "Shop.Data";
                Next();
                // Yes to the box after generation leads back to the object page so another class
                // can be made.
                Assert.Equal("wpSelectDbObject", Current.Name);
                string code = File.ReadAllText(file);
                Assert.Contains("namespace Shop.Data", code);
                Assert.Contains("public partial class DaoOrmItem_" + x + " : DaoBaseClass, IColumnID", code);

                // Declining to overwrite keeps the file; agreeing writes it again.
                File.WriteAllText(file, "old");
                Next();
                Get<TextBox>("txtFilename").Text = file;
                // The file now exists, so Next asks before overwriting; the No step leaves the
                // file holding old.
                Next();
                Assert.Equal("wpSelectDestination", Current.Name);
                Assert.Equal("old", File.ReadAllText(file));
                Next();
                // The second overwrite question gets Yes, so the regenerated code must equal the
                // first run's code, and the following box gets No.
                Assert.Equal(code, File.ReadAllText(file));
                // The finish flag was cleared by declining, so the wizard ends on its last page.
                Assert.Equal("wpLastPageAsDummy", Current.Name);
                Next();
                // Next on the last page closes and disposes the form.
                Assert.True(form.IsDisposed);
                // Two boxes after generation and two overwrite questions.
                Assert.Equal(4, ui.Messages.Count);
            });
            // Deleted after Ui.Run returns, once the wizard has released the file.
            File.Delete(file);
        }

        [Fact]
        public void DtoClassOfAViewToTheClipboard()
        {
            string x = Ui.CreateObjects(Schema);
            Ui.Run(() =>
            {
                Start();
                // One box is expected after the code is copied, and it is answered No.
                Ui ui = new Ui(further => Ui.Answer(further, DialogResult.No));
                ConnectAndSelect("OrmItemView_" + x);
                // For a view the DTO option is already chosen when the destination page opens.
                Assert.True(Get<RadioButton>("optGenerateDtoClass").Checked);
                Get<RadioButton>("optCopyToClipboard").Checked = true;
                Get<TextBox>("txtNameSpace").Text = "Shop.Data";
                Next();
                Assert.Single(ui.Messages);
                // Clipboard access needs an STA thread, which Ui.Run provides.
                string code = Clipboard.GetText();
                Assert.Contains("public partial class DtoOrmItemView_" + x + " : DtoBaseClass", code);
                // The attribute keeps the view name and the dbo schema as separate values.
                Assert.Contains("[DataTable(\"OrmItemView_" + x + "\", SchemaName = \"dbo\")]", code);
            });
        }
    }
}
