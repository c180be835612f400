/*
 * Each test drives the category form through Screen: Screen.Seeded stores the given codes and
 * leaves them loaded, tools are clicked by their keys, text is typed into named controls, and the
 * test then checks the loaded codes, the status text, control values or the store file.
 * Screen.Answer and Screen.Pick are static and are set before the step that raises the dialog they
 * handle, since that step is what shows it. Seeded categories read back with the description
 * "<code> description", as the Undo test shows.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The record actions, through the form's tools and the transaction's overrides.</summary>
    public class RecordTests
    {
        [Fact]
        public void AnUnknownKeyIsRefusedWithAMessageAndNothingLoads()
        {
            using (Screen screen = Screen.Seeded("LAND"))
            {
                // Clearing first means the check that nothing loads cannot be passed by the seeded
                // LAND row.
                screen.Click("ClearTool");
                bool shown = false;
                // The handler records that the message box appeared and closes it. It has to be
                // registered before the Type call that shows the box.
                Screen.Answer(dialog => { shown = true; dialog.Close(); });
                screen.Type("txtKeyField", "NONE");
                Assert.True(shown);
                Assert.Equal("Record not found.", screen.Status);
                // The unknown key is left in the box, not cleared.
                Assert.Equal("NONE", screen.Find<Control>("txtKeyField").Text);
                Assert.Empty(screen.Codes);
            }
        }

        [Fact]
        public void SearchReplacesTheLoadedRowsAndTheKeyButtonAddsToThem()
        {
            using (Screen screen = Screen.Seeded("A", "B", "C"))
            {
                // Pick sets what the next search returns. The primary search replaces the loaded
                // rows with these and shows the first code in the key box.
                Screen.Pick("A", "B");
                screen.Click("PrimarySearchTool");
                Assert.Equal(new[] { "A", "B" }, screen.Codes);
                Assert.Equal("A", screen.Find<Control>("txtKeyField").Text);

                Screen.Pick("C");
                // The key field's button also runs a search, but it appends C to A and B and makes
                // C the current row.
                screen.Find<Button>("btnKeyField").PerformClick();
                Assert.Equal(new[] { "A", "B", "C" }, screen.Codes);
                Assert.Equal("C", screen.Find<Control>("txtKeyField").Text);
            }
        }

        [Fact]
        public void DeleteRemovesTheCategoryFromTheStore()
        {
            using (Screen screen = Screen.Seeded("A", "B"))
            {
                // The current row after seeding is B, as the assertions show, so Delete removes B.
                screen.Click("DeleteTool");
                Assert.Equal(new[] { "A" }, screen.Codes);
                // The trailing "<" makes the check match exactly the code B in the stored XML, not
                // any code that starts with B.
                Assert.DoesNotContain("<CategoryCode>B<", File.ReadAllText(screen.StoreFile));
                Assert.Contains("<CategoryCode>A<", File.ReadAllText(screen.StoreFile));
            }
        }

        [Fact]
        public void UndoDropsAnUnsavedEdit()
        {
            using (Screen screen = Screen.Seeded("A"))
            {
                screen.Type("txtDescription", "Changed", "txtKeyField");
                screen.Click("UndoTool");
                Assert.Equal("A description", screen.Find<Control>("txtDescription").Text);
                // Save finding nothing to save shows that Undo reverted the row itself, not just
                // the text box.
                screen.Click("SaveTool");
                Assert.Equal("No changes to save.", screen.Status);
            }
        }

        [Fact]
        public void RefreshRereadsTheStoredValues()
        {
            // Both screens work on one store file, and the nested usings dispose both.
            using (Screen screen = Screen.Seeded("A"))
            using (Screen other = new Screen(screen.StoreFile))
            {
                // other loads A by typing its key, then edits and saves it to the shared file
                // while screen still holds the old description.
                other.Open();
                other.Type("txtKeyField", "A");
                other.Type("txtDescription", "Changed elsewhere", "txtKeyField");
                other.Click("SaveTool");

                // Refresh has to reread the file rather than reuse screen's loaded copy.
                screen.Click("RefreshTool");
                Assert.Equal("Changed elsewhere", screen.Find<Control>("txtDescription").Text);
            }
        }

        [Fact]
        public void ClearEmptiesTheScreen()
        {
            using (Screen screen = Screen.Seeded("A"))
            {
                screen.Click("ClearTool");
                Assert.Empty(screen.Codes);
                Assert.Equal("", screen.Find<Control>("txtKeyField").Text);
                Assert.Equal("", screen.Find<Control>("txtDescription").Text);
                // The tree view panel is emptied along with the loaded rows.
                Assert.Empty(screen.Find<Ice.Lib.Framework.EpiTreeViewPanel>("epiTreeViewPanel1").EpiTreeView.Nodes);
            }
        }

        [Fact]
        public void NewAddsNothingWhenTheRowBeingLeftCannotBeSaved()
        {
            using (Screen screen = Screen.Seeded("A"))
            {
                // New adds a blank row, and typing A gives it a code that is already stored.
                screen.Click("NewTool");
                screen.Type("txtKeyField", "A");
                Screen.Answer(dialog => dialog.Close());
                // This second New must first save the row being left. That save fails and its
                // message is answered, and no second blank row is added, so the codes stay A and
                // A.
                screen.Click("NewTool");
                Assert.Equal("Category A already exists.", screen.Status);
                Assert.Equal(new[] { "A", "A" }, screen.Codes);
            }
        }
    }
}
