/*
 * Drives one main-menu entry through its whole life over the system service: insert, read back,
 * update with cleared fields, then delete. Entries are looked up by a unique Name through the full
 * list. Find returns null when the name is absent, which is how the delete is proved.
 */
using System.Linq;
using RalraTro.SilverlightFrontend.SvcSystem;
using Xunit;

namespace Services.Tests
{
    /// <summary>Main menu administration through SvcSystem.</summary>
    public class SystemServiceTests
    {
        private static DaoMainMenu Find(SvcSystemClient client, string name)
        {
            GetMainMenuListOutput output = Proxy.Call<GetMainMenuListCompletedEventArgs>(h => client.GetMainMenuListCompleted += h,
                () => client.GetMainMenuListAsync(new GetMainMenuListInput())).Result;
            Assert.True(output.ReturnCode == 0, output.ReturnMessage);
            // SingleOrDefault gives null when no entry has the name and throws if two do.
            return output.DaoMainMenu.SingleOrDefault(m => m.Name == name);
        }

        private static void Save(SvcSystemClient client, DaoMainMenu menu)
        {
            SaveMainMenuOutput output = Proxy.Call<SaveMainMenuCompletedEventArgs>(h => client.SaveMainMenuCompleted += h,
                () => client.SaveMainMenuAsync(new SaveMainMenuInput { DaoMainMenu = menu })).Result;
            Assert.True(output.ReturnCode == 0, output.ReturnMessage);
        }

        [Fact]
        public void MenuEntryIsInsertedUpdatedAndDeleted()
        {
            SvcSystemClient client = new SvcSystemClient();
            string name = Proxy.UniqueKey("MENU", 20);
            // ParentMenuID 1 and Sort 99 are set so that the later update can clear both to null.
            Save(client, new DaoMainMenu { Name = name, Text = "Entry", NavigateUrl = "~/Entry.aspx", ParentMenuID = 1, Sort = 99 });

            DaoMainMenu saved = Find(client, name);
            Assert.Equal("Entry", saved.Text);
            Assert.Equal(EditModes.EditModeUpdate, saved.EditMode);
            saved.Text = "Changed entry";
            // Clearing the nullable columns checks that the update writes nulls rather than
            // keeping the old values.
            saved.ParentMenuID = null;
            saved.Sort = null;
            Save(client, saved);
            DaoMainMenu moved = Find(client, name);
            Assert.Equal("Changed entry", moved.Text);
            Assert.Null(moved.ParentMenuID);
            Assert.Null(moved.Sort);

            // Deletes through the object read back before the update, which still identifies the
            // same entry.
            DeleteMainMenuOutput deleted = Proxy.Call<DeleteMainMenuCompletedEventArgs>(h => client.DeleteMainMenuCompleted += h,
                () => client.DeleteMainMenuAsync(new DeleteMainMenuInput { DaoMainMenu = saved })).Result;
            Assert.True(deleted.ReturnCode == 0, deleted.ReturnMessage);
            Assert.Null(Find(client, name));
        }
    }
}
