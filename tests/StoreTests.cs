/*
 * Checks what reaches the store file and what a fresh Screen reads back from it. Two Screens
 * sharing StoreFile stand for two launches. The refused cases compare the file's whole text before
 * and after, to prove that nothing was written.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The adapter and the server replacement behind the form's save path.</summary>
    public class StoreTests
    {
        [Fact]
        public void SavedCategoryIsFoundByAFreshLaunchWithItsParentsDescription()
        {
            using (Screen first = new Screen())
            {
                first.Open();
                // Save enters a code, a description and an optional parent, then saves; PLOT gets
                // LAND as its parent.
                first.Save("LAND", "Land");
                first.Save("PLOT", "Plots", "LAND");
                // The first form is closed before the second opens, so the file is all the two
                // share.
                first.Form.Close();

                using (Screen second = new Screen(first.StoreFile))
                {
                    second.Open();
                    second.Type("txtKeyField", "PLOT");
                    Assert.Equal("Plots", second.Find<Control>("txtDescription").Text);
                    Assert.Equal("LAND", second.Find<ComboBox>("cmbFAReportCat").SelectedValue);
                    // Only PLOT is loaded, so it is row 0. Its parent's description comes from
                    // LAND's stored row.
                    DataGridViewRow row = second.Find<DataGridView>("grdList").Rows[0];
                    Assert.Equal("Land", row.Cells["ParentCategoryDescription"].Value);
                    Assert.Equal("MAIN", row.Cells["Company"].Value);
                }
            }
        }

        [Theory]
        [InlineData("", "The category code is required.")]
        [InlineData("LAND", "Category LAND already exists.")]
        public void ANewRowWithAnEmptyOrStoredCodeIsRefusedAndNothingStored(string code, string message)
        {
            using (Screen screen = new Screen())
            {
                screen.Open();
                screen.Save("LAND", "Land");
                // The file text after LAND is saved is the baseline that the refused save must
                // leave unchanged.
                string stored = File.ReadAllText(screen.StoreFile);
                bool shown = false;
                Screen.Answer(dialog => { shown = true; dialog.Close(); });
                screen.Save(code, "Other");
                Assert.True(shown);
                Assert.Equal(message, screen.Status);
                Assert.Equal(stored, File.ReadAllText(screen.StoreFile));
                // The refused description stays on screen rather than being cleared.
                Assert.Equal("Other", screen.Find<Control>("txtDescription").Text);
            }
        }

        [Fact]
        public void AParentThatIsNotAnotherStoredCategoryIsRefused()
        {
            using (Screen screen = new Screen())
            {
                screen.Open();
                screen.Save("LAND", "Land");
                string stored = File.ReadAllText(screen.StoreFile);
                // Naming LAND as its own parent is refused, because the parent has to be a
                // different stored category.
                screen.Choose("LAND");
                Screen.Answer(dialog => dialog.Close());
                screen.Click("SaveTool");
                Assert.Equal("Parent category LAND is not another stored category.", screen.Status);
                Assert.Equal(stored, File.ReadAllText(screen.StoreFile));
            }
        }
    }
}
