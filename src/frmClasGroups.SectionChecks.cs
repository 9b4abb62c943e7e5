/*
 * Keeps each checked list box on the form checked as a contiguous block starting at item 0, and
 * records in a paired DataTable which rows were touched. Each handler writes "1" into column F03
 * of the table row that has the same index as the toggled item. It then cascades: checking an item
 * checks every item above it, unchecking clears every item below it, and every cascaded row gets
 * the same F03 mark. The shared field bNACT00 is set during the cascade so the ItemCheck events
 * raised by SetItemChecked are ignored instead of cascading again. Each list box and its table
 * must hold the same items in the same order, because rows are looked up by list index.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CSSControls;

namespace VelleRix
{
    public partial class frmClasGroups : Form
    {
        #region Код для S.II
        /// <summary>
        /// Handles chklst_05_F against DT00_05_F. ItemCheck fires before the box changes, so
        /// e.NewValue holds the state being applied while GetItemChecked(e.Index) still reports the
        /// old one; neither loop reads e.Index, so this does not matter. Example with five items
        /// where 0 and 1 are checked: checking item 3 walks ik1 = 2, 1, 0, checks item 2 and marks
        /// its row, and skips 1 and 0, leaving items 0 to 3 checked.
        /// </summary>
        private void Chklst_05_F_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Set while a cascade runs. SetItemChecked below re-enters this handler synchronously,
            // and returning here stops the nested call from marking rows or starting a second
            // cascade.
            if (bNACT00) return;
            // A negative index means no item. Returning here avoids indexing Rows, which would
            // throw.
            if (e.Index < 0) return;
            // The toggled row is marked before the cascade, even though its box has not changed
            // yet. A row must exist at this index or Rows throws.
            DT00_05_F.Rows[e.Index]["F03"] = "1";

            // One field serves every handler in this file, not just this list.
            bNACT00 = true;
            // Only Checked takes this branch; Unchecked and Indeterminate both go to the else
            // branch and clear the items below.
            if (e.NewValue == CheckState.Checked)
            {
                // Walks upward from the item just above the toggled one down to index 0, so after
                // item k is checked, items 0 to k are all checked.
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_05_F.GetItemChecked(ik1) == false)
                    {
                        // Raises ItemCheck again, and the guard turns that call into an immediate
                        // return.
                        chklst_05_F.SetItemChecked(ik1, true);
                        // Rows already checked are skipped, so only rows whose box actually flips
                        // get the mark.
                        DT00_05_F.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                // Walks down to the last item. Unchecking item 1 of five, with items 0 to 3
                // checked, clears 2 and 3 and leaves only item 0 checked.
                for (int ik1 = e.Index + 1; ik1 < chklst_05_F.Items.Count; ik1++)
                    if (chklst_05_F.GetItemChecked(ik1) == true)
                    {
                        chklst_05_F.SetItemChecked(ik1, false);
                        DT00_05_F.Rows[ik1]["F03"] = "1";
                    }
            }
            // Reset so the next user toggle in any list is handled again.
            bNACT00 = false;
        }
        /// <summary>
        /// Same prefix rule for chklst_06_F and DT00_06_F. Example with four unchecked items:
        /// checking item 2 marks row 2 first, then the upward loop checks and marks items 1 and 0.
        /// </summary>
        private void Chklst_06_F_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_06_F.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_06_F.GetItemChecked(ik1) == false)
                    {
                        chklst_06_F.SetItemChecked(ik1, true);
                        DT00_06_F.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                // Items.Count is read on every pass. The cascade changes only check states, never
                // the item count, so the bound stays fixed.
                for (int ik1 = e.Index + 1; ik1 < chklst_06_F.Items.Count; ik1++)
                    if (chklst_06_F.GetItemChecked(ik1) == true)
                    {
                        chklst_06_F.SetItemChecked(ik1, false);
                        DT00_06_F.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_07_F with DT00_07_F. Checking item 0 has nothing above it, so the upward
        /// loop does not run and only row 0 is marked.
        /// </summary>
        private void Chklst_07_F_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_07_F.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_07_F.GetItemChecked(ik1) == false)
                    {
                        chklst_07_F.SetItemChecked(ik1, true);
                        DT00_07_F.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                // Unchecking the last item starts this loop at Items.Count, so nothing below is
                // cleared and only that row is marked.
                for (int ik1 = e.Index + 1; ik1 < chklst_07_F.Items.Count; ik1++)
                    if (chklst_07_F.GetItemChecked(ik1) == true)
                    {
                        chklst_07_F.SetItemChecked(ik1, false);
                        DT00_07_F.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Drives chklst_08_F and DT00_08_F. The mark is the string "1". Rows that are not touched
        /// keep whatever F03 value they had, because nothing here writes any other value.
        /// </summary>
        private void Chklst_08_F_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_08_F.Rows[e.Index]["F03"] = "1";

            // The guard is set only after the index check and the first mark, so a nested call
            // never reaches either.
            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_08_F.GetItemChecked(ik1) == false)
                    {
                        chklst_08_F.SetItemChecked(ik1, true);
                        DT00_08_F.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_08_F.Items.Count; ik1++)
                    if (chklst_08_F.GetItemChecked(ik1) == true)
                    {
                        chklst_08_F.SetItemChecked(ik1, false);
                        DT00_08_F.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// For chklst_09_F and DT00_09_F. Checking the item just past the end of an existing
        /// checked prefix finds every item above already checked, so only its own row is marked.
        /// </summary>
        private void Chklst_09_F_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_09_F.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_09_F.GetItemChecked(ik1) == false)
                    {
                        chklst_09_F.SetItemChecked(ik1, true);
                        DT00_09_F.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                // Together with the upward loop, this keeps a checked item from ever sitting below
                // an unchecked one after a click.
                for (int ik1 = e.Index + 1; ik1 < chklst_09_F.Items.Count; ik1++)
                    if (chklst_09_F.GetItemChecked(ik1) == true)
                    {
                        chklst_09_F.SetItemChecked(ik1, false);
                        DT00_09_F.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_SB_F with DT00_SB_F. If the list starts with checks that do not form a
        /// prefix, such as only item 2 checked, a click still fills the range it walks: checking
        /// item 4 checks 3, 1 and 0 and skips 2.
        /// </summary>
        private void Chklst_SB_F_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_SB_F.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_SB_F.GetItemChecked(ik1) == false)
                    {
                        chklst_SB_F.SetItemChecked(ik1, true);
                        DT00_SB_F.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                // Unchecking item 0 clears every checked item in the list.
                for (int ik1 = e.Index + 1; ik1 < chklst_SB_F.Items.Count; ik1++)
                    if (chklst_SB_F.GetItemChecked(ik1) == true)
                    {
                        chklst_SB_F.SetItemChecked(ik1, false);
                        DT00_SB_F.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_PH_F with DT00_PH_F. Row and item share an index, so if the table has
        /// fewer rows than the list has items, the first lookup past its end throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void Chklst_PH_F_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_PH_F.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_PH_F.GetItemChecked(ik1) == false)
                    {
                        chklst_PH_F.SetItemChecked(ik1, true);
                        DT00_PH_F.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_PH_F.Items.Count; ik1++)
                    if (chklst_PH_F.GetItemChecked(ik1) == true)
                    {
                        chklst_PH_F.SetItemChecked(ik1, false);
                        DT00_PH_F.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_PS_F against DT00_PS_F. The cascade runs synchronously inside the click's
        /// ItemCheck, so all dependent boxes and row marks are in place before the toggled box
        /// itself takes its new state.
        /// </summary>
        private void Chklst_PS_F_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_PS_F.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_PS_F.GetItemChecked(ik1) == false)
                    {
                        chklst_PS_F.SetItemChecked(ik1, true);
                        DT00_PS_F.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_PS_F.Items.Count; ik1++)
                    if (chklst_PS_F.GetItemChecked(ik1) == true)
                    {
                        chklst_PS_F.SetItemChecked(ik1, false);
                        DT00_PS_F.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Example for chklst_SV_F with six items and 0 to 4 checked: unchecking item 2 clears 3
        /// and 4 and marks rows 2, 3 and 4, while items 0 and 1 stay checked.
        /// </summary>
        private void Chklst_SV_F_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_SV_F.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_SV_F.GetItemChecked(ik1) == false)
                    {
                        chklst_SV_F.SetItemChecked(ik1, true);
                        DT00_SV_F.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_SV_F.Items.Count; ik1++)
                    if (chklst_SV_F.GetItemChecked(ik1) == true)
                    {
                        chklst_SV_F.SetItemChecked(ik1, false);
                        DT00_SV_F.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_SG_F and DT00_SG_F. Each row's F03 is written at most once per click,
        /// because each loop visits every index once and skips the toggled index.
        /// </summary>
        private void Chklst_SG_F_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_SG_F.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_SG_F.GetItemChecked(ik1) == false)
                    {
                        chklst_SG_F.SetItemChecked(ik1, true);
                        DT00_SG_F.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_SG_F.Items.Count; ik1++)
                    if (chklst_SG_F.GetItemChecked(ik1) == true)
                    {
                        chklst_SG_F.SetItemChecked(ik1, false);
                        DT00_SG_F.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Pairs chklst_SE_F with DT00_SE_F. The guard returns before anything else, so a toggle
        /// made by other code while bNACT00 is true changes the box but marks no row and cascades
        /// nothing.
        /// </summary>
        private void Chklst_SE_F_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_SE_F.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_SE_F.GetItemChecked(ik1) == false)
                    {
                        chklst_SE_F.SetItemChecked(ik1, true);
                        DT00_SE_F.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_SE_F.Items.Count; ik1++)
                    if (chklst_SE_F.GetItemChecked(ik1) == true)
                    {
                        chklst_SE_F.SetItemChecked(ik1, false);
                        DT00_SE_F.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_LH_F and DT00_LH_F. A click costs at most Items.Count - 1 SetItemChecked
        /// calls, and each one re-enters this handler and returns at the guard.
        /// </summary>
        private void Chklst_LH_F_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_LH_F.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_LH_F.GetItemChecked(ik1) == false)
                    {
                        chklst_LH_F.SetItemChecked(ik1, true);
                        DT00_LH_F.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_LH_F.Items.Count; ik1++)
                    if (chklst_LH_F.GetItemChecked(ik1) == true)
                    {
                        chklst_LH_F.SetItemChecked(ik1, false);
                        DT00_LH_F.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        #endregion
        #region Код для S.I
        /// <summary>
        /// Starts the second region, which applies the same rule to the E list boxes. Items of
        /// chklst_NUR_E map one to one onto rows of DT00_NUR_E by position.
        /// </summary>
        private void Chklst_NUR_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_NUR_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_NUR_E.GetItemChecked(ik1) == false)
                    {
                        chklst_NUR_E.SetItemChecked(ik1, true);
                        DT00_NUR_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_NUR_E.Items.Count; ik1++)
                    if (chklst_NUR_E.GetItemChecked(ik1) == true)
                    {
                        chklst_NUR_E.SetItemChecked(ik1, false);
                        DT00_NUR_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Keeps chklst_KG1_E a checked prefix. Example with three unchecked items: checking item 2
        /// marks row 2, then checks and marks items 1 and 0.
        /// </summary>
        private void Chklst_KG1_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_KG1_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_KG1_E.GetItemChecked(ik1) == false)
                    {
                        chklst_KG1_E.SetItemChecked(ik1, true);
                        DT00_KG1_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_KG1_E.Items.Count; ik1++)
                    if (chklst_KG1_E.GetItemChecked(ik1) == true)
                    {
                        chklst_KG1_E.SetItemChecked(ik1, false);
                        DT00_KG1_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_KG2_E and DT00_KG2_E. Rows[e.Index] follows the table's stored row order,
        /// so the list box items must follow that same order.
        /// </summary>
        private void Chklst_KG2_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_KG2_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_KG2_E.GetItemChecked(ik1) == false)
                    {
                        chklst_KG2_E.SetItemChecked(ik1, true);
                        DT00_KG2_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_KG2_E.Items.Count; ik1++)
                    if (chklst_KG2_E.GetItemChecked(ik1) == true)
                    {
                        chklst_KG2_E.SetItemChecked(ik1, false);
                        DT00_KG2_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// For chklst_01_E. An Indeterminate new value is treated as an uncheck and clears every
        /// item below.
        /// </summary>
        private void Chklst_01_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_01_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_01_E.GetItemChecked(ik1) == false)
                    {
                        chklst_01_E.SetItemChecked(ik1, true);
                        DT00_01_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_01_E.Items.Count; ik1++)
                    if (chklst_01_E.GetItemChecked(ik1) == true)
                    {
                        chklst_01_E.SetItemChecked(ik1, false);
                        DT00_01_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_02_E with DT00_02_E. Both loops test the box state, not F03, so a row
        /// already holding "1" from an earlier click is written again only if its box flips.
        /// </summary>
        private void Chklst_02_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_02_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_02_E.GetItemChecked(ik1) == false)
                    {
                        chklst_02_E.SetItemChecked(ik1, true);
                        DT00_02_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_02_E.Items.Count; ik1++)
                    if (chklst_02_E.GetItemChecked(ik1) == true)
                    {
                        chklst_02_E.SetItemChecked(ik1, false);
                        DT00_02_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_03_E and DT00_03_E. Checking the item at index k touches at most k other
        /// rows; for k = 3 that means rows 2, 1 and 0 at most.
        /// </summary>
        private void Chklst_03_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_03_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_03_E.GetItemChecked(ik1) == false)
                    {
                        chklst_03_E.SetItemChecked(ik1, true);
                        DT00_03_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_03_E.Items.Count; ik1++)
                    if (chklst_03_E.GetItemChecked(ik1) == true)
                    {
                        chklst_03_E.SetItemChecked(ik1, false);
                        DT00_03_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// For chklst_04_E. After the handler returns, the framework applies e.NewValue to the
        /// toggled item, completing the prefix that the loop built above it.
        /// </summary>
        private void Chklst_04_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_04_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_04_E.GetItemChecked(ik1) == false)
                    {
                        chklst_04_E.SetItemChecked(ik1, true);
                        DT00_04_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_04_E.Items.Count; ik1++)
                    if (chklst_04_E.GetItemChecked(ik1) == true)
                    {
                        chklst_04_E.SetItemChecked(ik1, false);
                        DT00_04_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Separate from Chklst_05_F_ItemCheck: it has the same shape, but it works on chklst_05_E
        /// and DT00_05_E, so nothing here touches the F pair.
        /// </summary>
        private void Chklst_05_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_05_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_05_E.GetItemChecked(ik1) == false)
                    {
                        chklst_05_E.SetItemChecked(ik1, true);
                        DT00_05_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_05_E.Items.Count; ik1++)
                    if (chklst_05_E.GetItemChecked(ik1) == true)
                    {
                        chklst_05_E.SetItemChecked(ik1, false);
                        DT00_05_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Example for chklst_06_E with five items and 0 to 2 checked: checking item 4 checks only
        /// item 3, because 0 to 2 are already checked, and rows 4 and 3 are marked.
        /// </summary>
        private void Chklst_06_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_06_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_06_E.GetItemChecked(ik1) == false)
                    {
                        chklst_06_E.SetItemChecked(ik1, true);
                        DT00_06_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_06_E.Items.Count; ik1++)
                    if (chklst_06_E.GetItemChecked(ik1) == true)
                    {
                        chklst_06_E.SetItemChecked(ik1, false);
                        DT00_06_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// For chklst_07_E. Each pass of a loop works on a different index, so an earlier
        /// SetItemChecked never changes what a later GetItemChecked in the same pass reads.
        /// </summary>
        private void Chklst_07_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_07_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_07_E.GetItemChecked(ik1) == false)
                    {
                        chklst_07_E.SetItemChecked(ik1, true);
                        DT00_07_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_07_E.Items.Count; ik1++)
                    if (chklst_07_E.GetItemChecked(ik1) == true)
                    {
                        chklst_07_E.SetItemChecked(ik1, false);
                        DT00_07_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_08_E against DT00_08_E. Because the guard is shared, a call that arrives
        /// while any cascade is running returns without marking or cascading.
        /// </summary>
        private void Chklst_08_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_08_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_08_E.GetItemChecked(ik1) == false)
                    {
                        chklst_08_E.SetItemChecked(ik1, true);
                        DT00_08_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_08_E.Items.Count; ik1++)
                    if (chklst_08_E.GetItemChecked(ik1) == true)
                    {
                        chklst_08_E.SetItemChecked(ik1, false);
                        DT00_08_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_09_E with DT00_09_E. In a one-item list, both loops run zero times, so a
        /// click marks only row 0.
        /// </summary>
        private void Chklst_09_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_09_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_09_E.GetItemChecked(ik1) == false)
                    {
                        chklst_09_E.SetItemChecked(ik1, true);
                        DT00_09_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_09_E.Items.Count; ik1++)
                    if (chklst_09_E.GetItemChecked(ik1) == true)
                    {
                        chklst_09_E.SetItemChecked(ik1, false);
                        DT00_09_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_SB_E and DT00_SB_E. Both loops move boxes only toward the prefix shape,
        /// checking upward and clearing downward, never the reverse.
        /// </summary>
        private void Chklst_SB_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_SB_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_SB_E.GetItemChecked(ik1) == false)
                    {
                        chklst_SB_E.SetItemChecked(ik1, true);
                        DT00_SB_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_SB_E.Items.Count; ik1++)
                    if (chklst_SB_E.GetItemChecked(ik1) == true)
                    {
                        chklst_SB_E.SetItemChecked(ik1, false);
                        DT00_SB_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_PH_E with DT00_PH_E. Example with seven items and 0 to 5 checked:
        /// unchecking item 0 clears items 1 to 5 and marks rows 0 to 5, while row 6 is untouched.
        /// </summary>
        private void Chklst_PH_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_PH_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_PH_E.GetItemChecked(ik1) == false)
                    {
                        chklst_PH_E.SetItemChecked(ik1, true);
                        DT00_PH_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_PH_E.Items.Count; ik1++)
                    if (chklst_PH_E.GetItemChecked(ik1) == true)
                    {
                        chklst_PH_E.SetItemChecked(ik1, false);
                        DT00_PH_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// For chklst_PS_E. Rows are addressed by integer position in DT00_PS_E, so the table must
        /// be filled with matching rows before the user can click.
        /// </summary>
        private void Chklst_PS_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_PS_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_PS_E.GetItemChecked(ik1) == false)
                    {
                        chklst_PS_E.SetItemChecked(ik1, true);
                        DT00_PS_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_PS_E.Items.Count; ik1++)
                    if (chklst_PS_E.GetItemChecked(ik1) == true)
                    {
                        chklst_PS_E.SetItemChecked(ik1, false);
                        DT00_PS_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_SV_E with DT00_SV_E. A click marks exactly the toggled row plus the rows
        /// whose boxes flip in the cascade, so a click that flips nothing else marks one row.
        /// </summary>
        private void Chklst_SV_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_SV_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_SV_E.GetItemChecked(ik1) == false)
                    {
                        chklst_SV_E.SetItemChecked(ik1, true);
                        DT00_SV_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_SV_E.Items.Count; ik1++)
                    if (chklst_SV_E.GetItemChecked(ik1) == true)
                    {
                        chklst_SV_E.SetItemChecked(ik1, false);
                        DT00_SV_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_SG_E and DT00_SG_E. Example with four items and 0 and 1 checked: checking
        /// item 3 checks item 2 and marks rows 3 and 2.
        /// </summary>
        private void Chklst_SG_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_SG_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_SG_E.GetItemChecked(ik1) == false)
                    {
                        chklst_SG_E.SetItemChecked(ik1, true);
                        DT00_SG_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_SG_E.Items.Count; ik1++)
                    if (chklst_SG_E.GetItemChecked(ik1) == true)
                    {
                        chklst_SG_E.SetItemChecked(ik1, false);
                        DT00_SG_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// For chklst_SE_E. The guard is cleared after either branch, so the next user toggle in
        /// this or any other list is handled.
        /// </summary>
        private void Chklst_SE_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_SE_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_SE_E.GetItemChecked(ik1) == false)
                    {
                        chklst_SE_E.SetItemChecked(ik1, true);
                        DT00_SE_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_SE_E.Items.Count; ik1++)
                    if (chklst_SE_E.GetItemChecked(ik1) == true)
                    {
                        chklst_SE_E.SetItemChecked(ik1, false);
                        DT00_SE_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        /// <summary>
        /// Handles chklst_LH_E and DT00_LH_E. If the list held a checked prefix before a click,
        /// afterward it holds one of length e.Index + 1 when checking, or e.Index when unchecking.
        /// </summary>
        private void Chklst_LH_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT00) return;
            if (e.Index < 0) return;
            DT00_LH_E.Rows[e.Index]["F03"] = "1";

            bNACT00 = true;
            if (e.NewValue == CheckState.Checked)
            {
                for (int ik1 = e.Index - 1; ik1 >= 0; ik1--)
                    if (chklst_LH_E.GetItemChecked(ik1) == false)
                    {
                        chklst_LH_E.SetItemChecked(ik1, true);
                        DT00_LH_E.Rows[ik1]["F03"] = "1";
                    }
            }
            else
            {
                for (int ik1 = e.Index + 1; ik1 < chklst_LH_E.Items.Count; ik1++)
                    if (chklst_LH_E.GetItemChecked(ik1) == true)
                    {
                        chklst_LH_E.SetItemChecked(ik1, false);
                        DT00_LH_E.Rows[ik1]["F03"] = "1";
                    }
            }
            bNACT00 = false;
        }
        #endregion
        /// <summary>
        /// Only closes the form. Nothing in this handler reads or saves the F03 marks stored in the
        /// tables.
        /// </summary>
        private void ButClose00_Pre_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
