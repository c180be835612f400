/*
 * Exercises the form's own gestures rather than its tools: sheet changes read through
 * FormFunctions.GetActiveSheetKey, keys sent straight to the list grid, tree node selection,
 * navigation combo selection and closing the form. Each test starts from Screen.Seeded and checks
 * the loaded codes, the visible columns, control text or the store file.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.App.FAReportCatEntry;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Xunit;

namespace Tests
{
    /// <summary>The gestures on the screen's sheets, tree, navigation combo and list grid.</summary>
    public class ScreenTests
    {
        /// <summary>
        /// Returns the key of the sheet that mainSheet1 is showing, such as "detail" or "list".
        /// </summary>
        private static string ActiveSheet(Screen screen) => FormFunctions.GetActiveSheetKey(screen.Find<MainSheet>("mainSheet1"));

        /// <summary>Shows the List sheet and presses a key in its grid.</summary>
        private static void PressInList(Screen screen, Keys key)
        {
            // The List sheet is activated first, so the grid is shown before the key reaches it.
            screen.Find<MainSheet>("mainSheet1").ActivateSheet("list");
            DataGridView grid = screen.Find<DataGridView>("grdList");
            // OnKeyDown is protected, so it is called by reflection. Invoke on the base method
            // still dispatches to the grid's override. On an UltraGrid, that override raises
            // BeforeRowInsert on Insert and BeforeRowsDeleted on Delete, as a real key press
            // would.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(key) });
            // Lets messages queued by the key handlers run before the test asserts.
            Application.DoEvents();
        }

        [Fact]
        public void TheNewMenuItemAddsARowAndShowsDetail()
        {
            using (Screen screen = Screen.Seeded("A"))
            {
                screen.Find<MainSheet>("mainSheet1").ActivateSheet("list");
                // From the List sheet, the menu item adds a row with an empty code and switches to
                // the detail sheet.
                screen.Click("NewFAReportCat");
                Assert.Equal(new[] { "A", "" }, screen.Codes);
                Assert.Equal("detail", ActiveSheet(screen));
            }
        }

        [Fact]
        public void TheListSheetShowsEachCategorysCodeBesideItsDescription()
        {
            using (Screen screen = Screen.Seeded("A"))
            {
                screen.Find<MainSheet>("mainSheet1").ActivateSheet("list");
                DataGridView grid = screen.Find<DataGridView>("grdList");
                // Only visible columns count here, in display order. Columns that StoreTests reads
                // from the same grid, such as ParentCategoryDescription and Company, must not
                // appear.
                Assert.Equal(new[] { "CategoryCode", "Description", "ParentCategoryCode", "BottomLevel" },
                    grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name));
            }
        }

        [Fact]
        public void InsertInTheListGridAddsARow()
        {
            using (Screen screen = Screen.Seeded("A"))
            {
                PressInList(screen, Keys.Insert);
                // Insert ends in a new row with an empty code, the same as the New tool.
                Assert.Equal(new[] { "A", "" }, screen.Codes);
            }
        }

        [Fact]
        public void DeleteInTheListGridRemovesTheCategoryFromTheStore()
        {
            using (Screen screen = Screen.Seeded("A", "B"))
            {
                // Delete acts on the current row, which after seeding is B.
                PressInList(screen, Keys.Delete);
                Assert.Equal(new[] { "A" }, screen.Codes);
                // The deletion reaches the store file as well as the grid.
                Assert.DoesNotContain("<CategoryCode>B<", File.ReadAllText(screen.StoreFile));
            }
        }

        [Fact]
        public void EscapeInTheListGridDropsAnEdit()
        {
            using (Screen screen = Screen.Seeded("A"))
            {
                screen.Type("txtDescription", "Changed", "txtKeyField");
                // Escape drops the unsaved edit from both the grid cell and the detail text box,
                // which both read back the seeded value.
                PressInList(screen, Keys.Escape);
                Assert.Equal("A description", screen.Find<DataGridView>("grdList").Rows[0].Cells["Description"].Value);
                Assert.Equal("A description", screen.Find<Control>("txtDescription").Text);
            }
        }

        [Fact]
        public void ChoosingATreeNodeMakesItsRowCurrentWithTheDetailSheetActive()
        {
            using (Screen screen = Screen.Seeded("A", "B"))
            {
                screen.Find<MainSheet>("mainSheet1").ActivateSheet("list");
                TreeView tree = screen.Find<EpiTreeViewPanel>("epiTreeViewPanel1").EpiTreeView;
                // Nodes are labelled with each category's description, in seeded order.
                Assert.Equal(new[] { "A description", "B description" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Setting SelectedNode raises the tree's selection events. This makes A current
                // and switches the form to the detail sheet.
                tree.SelectedNode = tree.Nodes[0];
                Assert.Equal("A", screen.Find<Control>("txtKeyField").Text);
                Assert.Equal("detail", ActiveSheet(screen));
            }
        }

        [Fact]
        public void TheNavigationComboMovesToTheChosenRowUnlessTheCurrentOneCannotBeSaved()
        {
            using (Screen screen = Screen.Seeded("A", "B"))
            {
                ComboBox navigation = screen.Find<ComboBox>("navControl");
                // An item's text is the code, two spaces, then the description.
                Assert.Equal("A  A description", navigation.Items[0]);
                navigation.SelectedIndex = 0;
                Assert.Equal("A", screen.Find<Control>("txtKeyField").Text);

                // Choosing A as the parent of row A makes the row unsavable, as StoreTests shows
                // for LAND, so moving away from it has to fail.
                screen.Choose("A");
                Screen.Answer(dialog => dialog.Close());
                // The move to B is refused: A stays current and the combo is set back to index 0.
                navigation.SelectedIndex = 1;
                Assert.Equal("A", screen.Find<Control>("txtKeyField").Text);
                Assert.Equal(0, navigation.SelectedIndex);
            }
        }

        [Fact]
        public void ClosingSavesAPendingEditAndStaysOpenWhenItCannotBeSaved()
        {
            using (Screen screen = Screen.Seeded("A"))
            {
                // A new row with the stored code A cannot be saved, so Exit leaves the form
                // undisposed and shown.
                screen.Click("NewTool");
                screen.Type("txtKeyField", "A");
                Screen.Answer(dialog => dialog.Close());
                screen.Click("ExitTool");
                Assert.False(screen.Form.IsDisposed);
                Assert.True(screen.Form.Visible);

                // Setting Text directly gives the pending row the new code B. Close then saves it
                // and disposes the form.
                screen.Find<Control>("txtKeyField").Text = "B";
                screen.Form.Close();
                Assert.True(screen.Form.IsDisposed);
                Assert.Contains("<CategoryCode>B<", File.ReadAllText(screen.StoreFile));
            }
        }
    }
}
