/*
 * Menu, label and list handlers of the invoice-and-receipt form. They work on the loaded lists
 * lstHeshboniot and lstCabalot and on the current positions nCurHeshIndex and nCurCabIndex, which
 * the form's refresh methods read. The handlers unlock documents, create a linked receipt, join
 * invoices and receipts through TableHeshCab rows, browse those links in a two-list dialog, fill
 * in customer details, delete or find documents, and export a period to the uniform structure
 * files. The export builds fixed-width records with the formatting helpers at the end and writes
 * BKMVDATA.TXT and INI.TXT; a tester reads the newest BKMVDATA.TXT back and sums it per document
 * type. Many handlers show a wait cursor and, in finally, restore it and call VSetControlsStatus.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Garrodor.WCFGeneric;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Drawing.Printing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Garrodor
{
    public partial class frmHeshbonit : FormBase
    {
        #region mnu
        /// <summary>
        /// Clears bLock on the receipt at nCurCabIndex and saves it. When no receipt is current
        /// (-1), the early return still passes through finally, so the cursor is reset and
        /// VSetControlsStatus runs in either case.
        /// </summary>
        private void mnuUnlockCabala_Click(object sender, EventArgs e)
        {
            try
            {
                if (nCurCabIndex == -1) return;
                this.Cursor = Cursors.WaitCursor;
                var c = lstCabalot[nCurCabIndex];
                c.bLock = false;
                Program.VSaveObject<TableCabalot>(c);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Same as mnuUnlockCabala_Click, for the invoice at nCurHeshIndex. bLock is cleared on the
        /// list entry itself, which is then saved through Program.VSaveObject.
        /// </summary>
        private void mnuUnlockHeshbonit_Click(object sender, EventArgs e)
        {
            try
            {
                if (nCurHeshIndex == -1) return;
                this.Cursor = Cursors.WaitCursor;
                var c = lstHeshboniot[nCurHeshIndex];
                c.bLock = false;
                Program.VSaveObject<TableHeshboniot>(c);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Creates a receipt for the current invoice and copies the invoice's LakName, LakAddress,
        /// LakTelephone and Avur into it. It then saves the receipt, saves a TableHeshCab row
        /// linking the two, and moves to the receipts tab. Nothing happens when no invoice is
        /// current.
        /// </summary>
        private void lblHeshAddCab_Click(object sender, EventArgs e)
        {
            try
            {
                if (nCurHeshIndex == -1) return;
                this.Cursor = Cursors.WaitCursor;

                var obj1 = new Garrodor.WCFGeneric.TableCabalot
                {
                    OrgKey = OrgKey,
                    Taarih = DateTime.Now,
                    TaarihTo = DateTime.Now,
                    Guid = Guid.NewGuid().ToString(),
                    bMakor = true,
                };
                // The receipt number is one past the highest for this OrgKey, so numbering runs
                // per organisation. With a highest MsCabala of 57, the new receipt gets 58.
                sql = "SELECT MAX(MsCabala) FROM TableCabalot WHERE OrgKey=" + OrgKey.ToString();
                obj1.MsCabala = (int)Program.VGetDBSValue(sql, 0) + 1;
                obj1.LakName = lstHeshboniot[nCurHeshIndex].LakName;
                obj1.LakAddress = lstHeshboniot[nCurHeshIndex].LakAddress;
                obj1.LakTelephone = lstHeshboniot[nCurHeshIndex].LakTelephone;
                obj1.Avur = lstHeshboniot[nCurHeshIndex].Avur;
                Program.VSaveObject<TableCabalot>(obj1);

                // KeyToCabala is read from obj1.PrimKey only after the receipt has been saved.
                // KeyToHeshbonit is the current invoice's PrimKey.
                Program.VSaveObject<TableHeshCab>(new TableHeshCab { KeyToCabala = obj1.PrimKey, KeyToHeshbonit = lstHeshboniot[nCurHeshIndex].PrimKey});

                // The new receipt is placed at the front of lstCabalot so the in-memory list
                // includes it. The receipts tab (index 1) is then selected and cmdCabLast_Click is
                // called.
                lstCabalot.Insert(0, obj1);
                xtraTabControl1.SelectedTabPageIndex = 1;
                cmdCabLast_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Removes VAT from every invoice line price by dividing by (1 + the invoice's VAT rate). With
        /// a rate of 17%, a price of 117 becomes 100.
        /// </summary>
        private void cmdClearMym_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Each row is focused and the message loop is pumped so the grid shows the
                // progress. UpdateCurrentRow commits the focused row's edited cell before the loop
                // moves on.
                for (int i = 0; i < gridView_Hesh.RowCount; i++)
                {
                    gridView_Hesh.FocusedRowHandle = i;
                    Application.DoEvents();
                    decimal dCur = (decimal)gridView_Hesh.GetRowCellValue(i, "Mehir");
                    // The rate is read from the fld_spHeshMaam editor on every row. Running the
                    // command twice divides twice: at 17%, 117 becomes 100 and then about 85.47.
                    dCur = dCur / (1 + fld_spHeshMaam.Value / 100);
                    gridView_Hesh.SetRowCellValue(i, "Mehir", dCur);
                    Application.DoEvents();
                    gridView_Hesh.UpdateCurrentRow();
                }
                // cmdUpdate_Click runs once, after every row has been changed.
                cmdUpdate_Click(sender, e);
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Lets the user pick a receipt from lstCabalot and saves a TableHeshCab row linking it to
        /// the current invoice. The selection handler is attached before the list is filled. As a
        /// result, every selection, including the first item chosen by default, sets nCurCabIndex
        /// and reloads the receipt view. A cancelled dialog therefore leaves nCurCabIndex at the
        /// last receipt looked at.
        /// </summary>
        private void lblHeshConnectToCab_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                var f = new dlg_ListBox();
                f.Text = "בחר קבלה";
                f.lstListBox.SelectedIndexChanged += lstListBox_SelectedHeshIndexChanged;
                // The receipts tab (index 1) is selected before filling, so the receipts loaded by
                // the selection handler appear on it.
                this.xtraTabControl1.SelectedTabPageIndex = 1;
                string s = "";
                f.lstListBox.Items.Clear();
                foreach (Garrodor.WCFGeneric.TableCabalot h in lstCabalot)
                {
                    decimal d = h.SumTashlumim == null ? 0 : h.SumTashlumim.Value;
                    s = " " + h.MsCabala.ToString() + " " + h.Avur + " " + d.ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)) + " ש''ח ";
                    // Each item's text is the receipt number, Avur and SumTashlumim (0 when null)
                    // in the currency format. The item's value is the receipt's PrimKey, which
                    // becomes KeyToCabala below.
                    f.lstListBox.Items.Add(new ListItem(s, h.PrimKey));
                }
                // Selecting the first item fires lstListBox_SelectedHeshIndexChanged. When there
                // are no receipts, nothing is selected.
                f.lstListBox.SelectedIndex = f.lstListBox.Items.Count > 0 ? 0 : -1;
                if (f.ShowDialog() != DialogResult.OK) return;

                nCurCabIndex = f.lstListBox.SelectedIndex;
                // The items were added in lstCabalot's order, so the selected position is also the
                // receipt's index in that list.
                Program.VSaveObject<TableHeshCab>(new TableHeshCab { KeyToHeshbonit = lstHeshboniot[nCurHeshIndex].PrimKey, KeyToCabala = (int)((ListItem)f.lstListBox.SelectedItem).ValueToObj });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Handler for the receipt picker. The list position is used directly as the index into
        /// lstCabalot, and VRefreshCabala then shows that receipt.
        /// </summary>
        void lstListBox_SelectedHeshIndexChanged(object sender, EventArgs e)
        {
            ListBoxControl l = (ListBoxControl)sender;
            nCurCabIndex = l.SelectedIndex;
            VRefreshCabala();
        }

        /// <summary>
        /// Mirror of lblHeshConnectToCab_Click: the user picks an invoice for the current receipt.
        /// While browsing, lstListBox_SelectedCabIndexChanged sets nCurHeshIndex and reloads the
        /// invoice view. On OK, the link row gets the current receipt's PrimKey and the chosen
        /// invoice's PrimKey.
        /// </summary>
        private void lblCabConnectToHesh_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                var f = new dlg_ListBox();
                f.Text = "בחר חשבונית";
                f.lstListBox.SelectedIndexChanged += lstListBox_SelectedCabIndexChanged;
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                string s = "";
                f.lstListBox.Items.Clear();
                foreach (Garrodor.WCFGeneric.TableHeshboniot h in lstHeshboniot)
                {
                    // A null TotalDue is shown as 0; the value is used only for display.
                    decimal d = h.TotalDue == null ? 0 : h.TotalDue.Value;
                    s = " " + h.MsHeshbonit.ToString() + " " + h.Avur + " " + d.ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)) + " ש''ח ";
                    f.lstListBox.Items.Add(new ListItem(s, h.PrimKey));
                }
                f.lstListBox.SelectedIndex = f.lstListBox.Items.Count > 0 ? 0 : -1;
                if (f.ShowDialog() != DialogResult.OK) return;

                nCurHeshIndex = f.lstListBox.SelectedIndex;
                Program.VSaveObject<TableHeshCab>(new TableHeshCab { KeyToCabala = lstCabalot[nCurCabIndex].PrimKey, KeyToHeshbonit = (int)((ListItem)f.lstListBox.SelectedItem).ValueToObj });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Handler for the invoice picker. Positions match lstHeshboniot because the items were
        /// added in its order.
        /// </summary>
        void lstListBox_SelectedCabIndexChanged(object sender, EventArgs e)
        {
            ListBoxControl l = (ListBoxControl)sender;
            nCurHeshIndex = l.SelectedIndex;
            VRefreshHeshbonit();
        }

        /// <summary>
        /// Opens the link browser from the invoice side: lst1 lists every invoice, and lst2 lists
        /// the receipts linked to the selected one. The dialog is kept in the field dlg, which
        /// lst_HeshSelectedIndexChanged reads to reach lst2.
        /// </summary>
        private void lblShowHeshLinks_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A new dialog each time, so that the handlers of the other view are not on it.
                dlg = new dlgTwoLists();
                dlg.Text = "קשרים בין חשבוניות וקבלות";

                dlg.lst1.SelectedIndexChanged += lst_HeshSelectedIndexChanged;
                dlg.lst2.SelectedIndexChanged += lst_HeshSelectedIndexChanged;
                dlg.lst1.Click += lst_HeshClick;
                dlg.lst2.Click += lst_HeshClick;
                dlg.cmdOK.Text = "סגור";
                dlg.cmdOK.Left = (dlg.Width - dlg.cmdOK.Width) / 2;
                dlg.cmdCancel.Visible = false;
                // Either list is loaded first if it is empty, because both are read below and in
                // the handlers.
                if (lstCabalot.Count() == 0) VRefreshCabala();
                if (lstHeshboniot.Count() == 0) VRefreshHeshbonit();

                string s = "";
                // While Tag is "NoProc", both handlers return at once. This means adding items
                // neither moves the current invoice nor queries links.
                dlg.lst1.Tag = "NoProc";
                dlg.lst1.Items.Clear();
                foreach (Garrodor.WCFGeneric.TableHeshboniot h in lstHeshboniot)
                {
                    decimal d = h.TotalDue == null ? 0 : h.TotalDue.Value;
                    s = " " + h.MsHeshbonit.ToString() + " " + h.Avur + " " + d.ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)) + " ש''ח ";
                    // The value stored here is MsHeshbonit, but lst_HeshClick goes by position in
                    // lst1, which matches lstHeshboniot's order.
                    dlg.lst1.Items.Add(new ListItem(s, h.MsHeshbonit));
                }
                dlg.lst1.Tag = "";
                // Called directly once the tag is cleared, so lst2 is filled for nCurHeshIndex
                // before anything is selected.
                lst_HeshSelectedIndexChanged(dlg.lst1, e);
                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// A click moves the main form to the chosen document. In lst1, the position is the
        /// invoice's index. In lst2, the item value is the receipt's index in lstCabalot, set by
        /// lst_HeshSelectedIndexChanged; lst2 holds only linked receipts, so its positions don't
        /// match that list.
        /// </summary>
        void lst_HeshClick(object sender, EventArgs e)
        {
            var l = (ListBoxControl)sender;
            if ((string)l.Tag == "NoProc") return;
            if (l.Name == "lst1") 
            {
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                nCurHeshIndex = l.SelectedIndex;
                VRefreshHeshbonit();
            }
            if (l.Name == "lst2")
            {
                this.xtraTabControl1.SelectedTabPageIndex = 1;
                nCurCabIndex = (int)((ListItem)l.SelectedItem).ValueToObj;
                VRefreshCabala();
            }
        }

        /// <summary>
        /// lst2 is refilled from TableHeshCab for the invoice selected in lst1, or the one at
        /// nCurHeshIndex before any is selected.
        /// </summary>
        void lst_HeshSelectedIndexChanged(object sender, EventArgs e)
        {
            ListBoxControl l = (ListBoxControl)sender;
            if ((string)l.Tag == "NoProc") return;
            string s = "";
            if (l.Name == "lst1")
            {
                // A selected row takes precedence; before any selection, the current invoice is
                // used. For example, with nothing selected and nCurHeshIndex 3, the links of
                // lstHeshboniot[3] are listed.
                int nHeshKey = lstHeshboniot[l.SelectedIndex >= 0 ? l.SelectedIndex : nCurHeshIndex].PrimKey;
                sql = "SELECT KeyToCabala FROM TableHeshCab WHERE KeyToHeshbonit=" + nHeshKey;
                var lst = Program.VGetList<int>(sql);
                dlg.lst2.Tag = "NoProc";
                dlg.lst2.Items.Clear();
                TableCabalot tc = null;
                // Receipts are taken from lstCabalot in its order, so a linked receipt that is not
                // in the loaded list is not shown. Each item keeps its index i for lst_HeshClick.
                for (int i = 0; i < lstCabalot.Count; i++)
                {
                    tc = lstCabalot[i];
                    if (!lst.Contains(tc.PrimKey)) continue;
                    s = " " + tc.MsCabala.ToString() + " " + tc.Avur + " " + (tc.SumTashlumim == null ? "0" : tc.SumTashlumim.Value.ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global))) + " ש''ח ";
                    dlg.lst2.Items.Add(new ListItem(s, i));
                }
                dlg.lst2.Tag = "";
            }
        }

        /// <summary>
        /// Link browser from the receipt side, with the roles swapped: lst2 lists every receipt,
        /// and lst1 lists the invoices linked to the selected one.
        /// </summary>
        private void lblShowCabLinks_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A new dialog each time, so that the handlers of the other view are not on it.
                dlg = new dlgTwoLists();
                dlg.Text = "קשרים בין קבלות וחשבוניות";

                dlg.lst1.SelectedIndexChanged += lst_CabSelectedIndexChanged;
                dlg.lst2.SelectedIndexChanged += lst_CabSelectedIndexChanged;
                dlg.lst1.Click += lst_CabClick;
                dlg.lst2.Click += lst_CabClick;
                dlg.cmdOK.Text = "סגור";
                dlg.cmdOK.Left = (dlg.Width - dlg.cmdOK.Width) / 2;
                dlg.cmdCancel.Visible = false;
                if (lstCabalot.Count() == 0) VRefreshCabala();
                if (lstHeshboniot.Count() == 0) VRefreshHeshbonit();

                string s = "";
                dlg.lst2.Tag = "NoProc";
                dlg.lst2.Items.Clear();
                foreach (Garrodor.WCFGeneric.TableCabalot h in lstCabalot)
                {
                    decimal d = h.SumTashlumim == null ? 0 : h.SumTashlumim.Value;
                    s = " " + h.MsCabala.ToString() + " " + h.Avur + " " + d.ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)) + " ש''ח ";
                    // The MsCabala value is not read by lst_CabClick, which goes by position in
                    // lst2.
                    dlg.lst2.Items.Add(new ListItem(s, h.MsCabala));
                }
                dlg.lst2.Tag = "";
                // Fills lst1 for nCurCabIndex before anything is selected.
                lst_CabSelectedIndexChanged(dlg.lst2, e);
                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// lst1 holds only linked invoices, so each item carries its index in lstHeshboniot as its
        /// value. lst2 positions match lstCabalot directly.
        /// </summary>
        void lst_CabClick(object sender, EventArgs e)
        {
            var l = (ListBoxControl)sender;
            if ((string)l.Tag == "NoProc") return;
            if (l.Name == "lst1")
            {
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                nCurHeshIndex = (int)((ListItem)l.SelectedItem).ValueToObj;
                VRefreshHeshbonit();
            }
            if (l.Name == "lst2")
            {
                this.xtraTabControl1.SelectedTabPageIndex = 1;
                nCurCabIndex = l.SelectedIndex;
                VRefreshCabala();
            }
        }

        void lst_CabSelectedIndexChanged(object sender, EventArgs e)
        {
            ListBoxControl l = (ListBoxControl)sender;
            if ((string)l.Tag == "NoProc") return;
            string s = "";
            if (l.Name == "lst2")
            {
                int nCabKey = lstCabalot[l.SelectedIndex >= 0 ? l.SelectedIndex : nCurCabIndex].PrimKey;
                // The ORDER BY only orders the key list. The rows in lst1 follow lstHeshboniot's
                // order, because the loop below walks that list.
                sql = "SELECT KeyToHeshbonit FROM TableHeshCab WHERE KeyToCabala=" + nCabKey + " ORDER BY KeyToHeshbonit";
                var lst = Program.VGetList<int>(sql);
                dlg.lst1.Tag = "NoProc";
                dlg.lst1.Items.Clear();
                TableHeshboniot hesh = null;
                for (int i = 0; i < lstHeshboniot.Count; i++)
                {
                    hesh = lstHeshboniot[i];
                    if (!lst.Contains(hesh.PrimKey)) continue;
                    s = " " + hesh.MsHeshbonit.ToString() + " " + hesh.Avur + " " + (hesh.TotalDue == null ? "0" : hesh.TotalDue.Value.ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global))) + " ש''ח ";
                    dlg.lst1.Items.Add(new ListItem(s, i));
                }
                dlg.lst1.Tag = "";
            }
        }

        /// <summary>
        /// Copies the chosen customer's IshKesher, LakAddress and LakTelephone into the invoice's
        /// fields. With nothing selected, the fields keep their current text.
        /// </summary>
        private void fld_txtHeshLakoah_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (fld_txtHeshLakoah.SelectedItem == null) return;
                var l = (Garrodor.WCFGeneric.TableLakohot)((ListItem)fld_txtHeshLakoah.SelectedItem).ValueToObj;
                fld_txtHeshSDClientName.Text = VExt.VParse(l.IshKesher);
                fld_txtHeshLakAddress.Text = VExt.VParse(l.LakAddress);
                fld_txtHeshLakTelephone.Text = VExt.VParse(l.LakTelephone);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Receipt version of the same handler. Clearing the selection (-1) empties the three
        /// fields, and a null customer object behind an item also gives empty text.
        /// </summary>
        private void fld_txtCabLakoah_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (fld_txtCabLakoah.SelectedIndex == -1)
                {
                    fld_txtCabSDClientName.Text = fld_txtCabLakAddress.Text = fld_txtCabLakTelephone.Text = "";
                    return;
                }
                var l = (Garrodor.WCFGeneric.TableLakohot)((ListItem)fld_txtCabLakoah.SelectedItem).ValueToObj;
                fld_txtCabSDClientName.Text = l == null ? "" : VExt.VParse(l.IshKesher);
                fld_txtCabLakAddress.Text = l == null ? "" : VExt.VParse(l.LakAddress);
                fld_txtCabLakTelephone.Text = l == null ? "" : VExt.VParse(l.LakTelephone);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// After a Yes, deletes every invoice of this OrgKey in one statement and reloads through
        /// cmdRefresh_Click. Any other answer leaves the data untouched.
        /// </summary>
        private void mnuDeleteAllHeshboniot_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("?האם ברצונך למחוק כל החשבוניות", "מחק הכל", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;
                this.Cursor = Cursors.WaitCursor;
                Program.VExecuteUpdateableSQL("DELETE FROM TableHeshboniot WHERE OrgKey=" + OrgKey.ToString());
                this.cmdRefresh_Click(sender, e);
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Same for receipts: after a Yes, every TableCabalot row of this OrgKey is deleted.
        /// </summary>
        private void mnuDeleteAllCabalot_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("?האם ברצונך למחוק כל קבלות", "מחק הכל", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;
                this.Cursor = Cursors.WaitCursor;
                Program.VExecuteUpdateableSQL("DELETE FROM TableCabalot WHERE OrgKey=" + OrgKey.ToString());
                this.cmdRefresh_Click(sender, e);
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Asks for a number, finds a matching invoice in lstHeshboniot, makes it current and
        /// refreshes through cmdRefresh_Click. With no match, a message is shown and nCurHeshIndex
        /// is kept.
        /// </summary>
        private void mnuHeshFind_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                var dlg = new dlgInputNum();
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // Matches the number as typed; the first match wins.
                var hesh = lstHeshboniot.Where(o => o.MsHeshbonit.ToString().StartsWith("0" + dlg.txt.Text) || o.MsHeshbonit.ToString() == dlg.txt.Text).FirstOrDefault();
                if (hesh == null)
                {
                    MessageBox.Show("החשבונית לא נמצאת במערכת");
                    return;
                }
                nCurHeshIndex = lstHeshboniot.IndexOf(hesh);
                cmdRefresh_Click(sender, e);
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Receipt counterpart of mnuHeshFind_Click. It matches MsCabala in lstCabalot the same way
        /// and sets nCurCabIndex.
        /// </summary>
        private void mnuCabFind_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                var dlg = new dlgInputNum();
                if (dlg.ShowDialog() != DialogResult.OK) return;
                var tc = lstCabalot.Where(o => o.MsCabala.ToString().StartsWith("0" + dlg.txt.Text) || o.MsCabala.ToString() == dlg.txt.Text).FirstOrDefault();
                if (tc == null)
                {
                    MessageBox.Show("הקבלה לא נמצאת במערכת");
                    return;
                }
                nCurCabIndex = lstCabalot.IndexOf(tc);
                cmdRefresh_Click(sender, e);
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Opens frmRicuzHeshboniot through Program.VShowNonModalForm. An error shows only its
        /// message.
        /// </summary>
        private void mnuHeshRicuz_Click(object sender, EventArgs e)
        {
            try
            {
                Program.VShowNonModalForm(typeof(frmRicuzHeshboniot), sender);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the period's invoices and receipts in the uniform structure (מבנה אחיד) to
        /// OPENFRMT\&lt;first 8 digits of the VAT number&gt;.&lt;yy&gt;\&lt;MMddhhmm&gt;\: BKMVDATA.TXT holds A100, a C100 for
        /// each document with a D110 for each invoice line or a D120 for each payment, and Z900;
        /// INI.TXT holds the A000 header and the count of each record type.
        /// </summary>
        private void mnuHashevshevet_Click(object sender, EventArgs e)
        {
            try
            {
                dlgSelectPeriod c_dlgSelPeriod = new dlgSelectPeriod();
                // The period defaults to the current calendar month.
                c_dlgSelPeriod.dateEdit1.DateTime = VExt.VSetToStartOfMonth(DateTime.Today);
                c_dlgSelPeriod.dateEdit2.DateTime = VExt.VSetToEndOfMonth(DateTime.Today);
                if (c_dlgSelPeriod.ShowDialog() != DialogResult.OK) return;
                DateTime dtFrom = c_dlgSelPeriod.dateEdit1.DateTime.Date;
                // The end date is moved to the last second of its day, so documents timed during
                // that day are included. Choosing the 31st gives the 31st at 23:59:59.
                DateTime dtTo = c_dlgSelPeriod.dateEdit2.DateTime.Date.AddDays(1).AddSeconds(-1);

                // Where no drive holds an OPENFRMT folder, the user picks where to make it.
                if (openfrmt_dir == "") openfrmt_dir = VFind_openfrmt_dir();
                if (openfrmt_dir == "")
                {
                    FolderBrowserDialog c_dlgFolder = new FolderBrowserDialog();
                    c_dlgFolder.Description = "בחר היכן ליצור את תיקיית OPENFRMT";
                    c_dlgFolder.SelectedPath = Program.AppPath;
                    if (c_dlgFolder.ShowDialog() != DialogResult.OK) return;
                    // OPENFRMT is appended to the chosen folder. It is created by CreateDirectory
                    // below, which also makes the subfolders.
                    openfrmt_dir = c_dlgFolder.SelectedPath + "\\OPENFRMT";
                }

                Cursor = Cursors.WaitCursor;
                DateTime dtNow = DateTime.Now;
                // Each run makes its own folder named by month, day, hour and minute, so two runs
                // in the same minute share a folder. A VAT number shorter than 8 characters makes
                // Substring throw here, and the catch shows the error.
                string s_dir = openfrmt_dir + "\\" + Program.Org.org_tik_mym.Substring(0, 8) + "." + dtFrom.ToString("yy") + "\\" + dtNow.ToString("MMddHHmm");
                Directory.CreateDirectory(s_dir);

                // s_mym is the VAT number's digits, zero-padded or cut to the last 9. It follows
                // the record number in every record of BKMVDATA.TXT.
                string s_mym = VToNum(Program.Org.org_tik_mym, 9);
                // The primary identifier ties INI.TXT to BKMVDATA.TXT: A000, A100 and Z900 carry it.
                string s_id = dtNow.ToString("yyMMddHHmmssfff");
                string s_period = " AND Taarih>=" + dtFrom.VToSQLSyntax() + " AND Taarih<=" + dtTo.VToSQLSyntax();
                // Both queries use the same OrgKey and date range. Invoices come in number order,
                // then receipts in number order, which is the order their records take in the
                // file.
                var lstH = Program.VGetList<TableHeshboniot>("SELECT * FROM TableHeshboniot WHERE OrgKey=" + OrgKey.ToString() + s_period + " ORDER BY MsHeshbonit", true);
                var lstC = Program.VGetList<TableCabalot>("SELECT * FROM TableCabalot WHERE OrgKey=" + OrgKey.ToString() + s_period + " ORDER BY MsCabala", true);

                var lstRec = new System.Collections.Generic.List<string>();
                // Each record number is lstRec.Count + 1, taken before the Add, so records are
                // numbered from 1 in file order; A100 is always record 1.
                lstRec.Add("A100" + VExt.VToString(lstRec.Count + 1, 9) + s_mym + s_id + "&OF1.31&" + VToText("", 50));
                // nLink runs across invoices and receipts together: with 5 invoices, the first
                // receipt gets 6. A document's C100 and all its D110 or D120 lines carry the same
                // value.
                int nLink = 0;
                foreach (TableHeshboniot h in lstH)
                {
                    nLink++;
                    string s_num = VToText(h.MsHeshbonit.ToString(), 20);
                    string s_date = VToDate(h.Taarih);
                    // C100: the document header, type 305 (tax invoice); amounts are signed, in agorot.
                    lstRec.Add("C100" + VExt.VToString(lstRec.Count + 1, 9) + s_mym + "305" + s_num + s_date + VToTime(h.Taarih)
                        + VToText(h.LakName, 50) + VToText(h.LakAddress, 50) + VToText("", 10) + VToText("", 30) + VToText("", 8) + VToText("", 30) + VToText("", 2)
                        + VToText(h.LakTelephone, 15) + VToNum("", 9) + s_date + VToText("", 15) + VToText("", 3)
                        + VToString(h.Total, 15) + VToString(h.Efresh, 15) + VToString(h.Total.VParse(0) - h.Efresh.VParse(0), 15)
                        + VToString(h.SumMyM, 15) + VToString(h.TotalDue, 15) + VToString(0m, 12) + VToText("", 15) + VToText("", 10)
                        + (h.Mevutal.VParse(false) ? "1" : " ") + s_date + VToText("", 7) + VToText(Program.User.usr_name, 9) + VExt.VToString(nLink, 7) + VToText("", 13));
                    // The invoice's own VAT rate, or the global one when it has none; N4 with two decimals (17% is 1700).
                    double dMaam = h.MyM.VParse(0);
                    if (dMaam == 0) dMaam = Options_Global.MyM;
                    // The invoice's lines are read in PrimKey order. Each line's position,
                    // counting from 1, goes into the 4-digit line-number field.
                    var lstLines = Program.VGetList<TableSherut>("SELECT * FROM TableSherut WHERE KeyToHeshbonit=" + h.PrimKey.ToString() + " ORDER BY PrimKey", true);
                    for (int i = 0; i < lstLines.Count; i++)
                    {
                        TableSherut s = lstLines[i];
                        // D110: a document line; transaction type 1 is a service.
                        lstRec.Add("D110" + VExt.VToString(lstRec.Count + 1, 9) + s_mym + "305" + s_num + VExt.VToString(i + 1, 4) + "000" + VToText("", 20) + "1"
                            + VToText("", 20) + VToText(s.Comments, 30) + VToText("", 50) + VToText("", 30) + VToText("", 20)
                            + VToString(s.Camut, 17, 4) + VToString(s.Mehir, 15) + VToString(0m, 15) + VToString(s.Summa, 15)
                            + VExt.VToString((int)Math.Round(dMaam * 10000), 4) + VToText("", 7) + s_date + VExt.VToString(nLink, 7) + VToText("", 7) + VToText("", 21));
                    }
                }
                foreach (TableCabalot c in lstC)
                {
                    nLink++;
                    string s_num = VToText(c.MsCabala.ToString(), 20);
                    string s_date = VToDate(c.Taarih);
                    // C100 of a receipt, type 400: no discount and no VAT; the deducted tax in its own field.
                    lstRec.Add("C100" + VExt.VToString(lstRec.Count + 1, 9) + s_mym + "400" + s_num + s_date + VToTime(c.Taarih)
                        + VToText(c.LakName, 50) + VToText(c.LakAddress, 50) + VToText("", 10) + VToText("", 30) + VToText("", 8) + VToText("", 30) + VToText("", 2)
                        + VToText(c.LakTelephone, 15) + VToNum("", 9) + s_date + VToText("", 15) + VToText("", 3)
                        + VToString(c.SumTashlumim, 15) + VToString(0m, 15) + VToString(c.SumTashlumim, 15)
                        + VToString(0m, 15) + VToString(c.SumTashlumim, 15) + VToString(c.NikuiMas, 12) + VToText("", 15) + VToText("", 10)
                        + (c.Mevutal ? "1" : " ") + s_date + VToText("", 7) + VToText(Program.User.usr_name, 9) + VExt.VToString(nLink, 7) + VToText("", 13));
                    // The receipt's payments are read in PrimKey order and numbered from 1, like
                    // invoice lines.
                    var lstPay = Program.VGetList<TableTashlumim>("SELECT * FROM TableTashlumim WHERE KeyToCabala=" + c.PrimKey.ToString() + " ORDER BY PrimKey", true);
                    for (int i = 0; i < lstPay.Count; i++)
                    {
                        TableTashlumim t = lstPay[i];
                        // D120: a payment; its means is 4 (bank transfer), 2 (cheque) or 1 (cash). The
                        // bank number is the one in the bank list's name.
                        string s_means = !string.IsNullOrEmpty(t.AvaraBankait) ? "4" : !string.IsNullOrEmpty(t.CheqNum) ? "2" : "1";
                        // A payment that has both AvaraBankait and CheqNum counts as a transfer,
                        // because AvaraBankait is tested first.
                        lstRec.Add("D120" + VExt.VToString(lstRec.Count + 1, 9) + s_mym + "400" + s_num + VExt.VToString(i + 1, 4) + s_means
                            + VToNum(t.ShemBank, 10) + VToNum(t.SnifBank, 10) + VToNum(t.MsHeshbon, 15) + VToNum(t.CheqNum, 10) + VToDate(t.CheqDate)
                            + VToString(t.CheqSum, 15) + "0" + VToText("", 20) + "0" + VToText("", 7) + s_date + VExt.VToString(nLink, 7) + VToText("", 60));
                    }
                }
                // Z900 closes the file, and both its record number and its total count itself. For
                // example, A100, 3 C100, 6 D110 and 2 D120 make 12 records, so Z900 is number 13
                // with a total of 13.
                lstRec.Add("Z900" + VExt.VToString(lstRec.Count + 1, 9) + s_mym + s_id + "&OF1.31&" + VExt.VToString(lstRec.Count + 1, 15) + VToText("", 50));

                // INI.TXT: A000, then the count of each record type in BKMVDATA.TXT.
                var lstIni = new System.Collections.Generic.List<string>();
                // A000's count is lstRec.Count after Z900 was added: 13 in the example above.
                lstIni.Add("A000" + VToText("", 5) + VExt.VToString(lstRec.Count, 15) + s_mym + s_id + "&OF1.31&"
                    + "99999999" + VToText("Garrodor", 20) + VToText(Application.ProductVersion, 20) + VToNum("", 9) + VToText("", 20) + "2"
                    + VToText(s_dir, 50) + "0" + "0" + VToNum("", 9) + VToNum(Program.Org.org_tik_nicuim, 9) + VToText("", 10)
                    + VToText(Program.Org.org_title, 50) + VToText(Program.Org.org_address, 50) + VToText("", 10) + VToText("", 30) + VToText("", 8)
                    + VExt.VToString(dtFrom.Year, 4) + VToDate(dtFrom) + VToDate(dtTo) + VToDate(dtNow) + VToTime(dtNow)
                    + "0" + "1" + VToText("", 20) + "ILS" + "0" + VToText("", 46));
                // One line per record type, in order of first appearance: in the example, A100 1,
                // C100 3, D110 6, D120 2 and Z900 1. A type with no records gets no line.
                foreach (var g in lstRec.GroupBy(r => r.Substring(0, 4)))
                    lstIni.Add(g.Key + VExt.VToString(g.Count(), 15));

                // Fixed-width records end with CR LF; Hebrew in ISO-8859-8 (INI.TXT's character set 1).
                var enc = System.Text.Encoding.GetEncoding("ISO-8859-8");
                // WriteAllText replaces any file of the same name already in the folder.
                File.WriteAllText(s_dir + "\\BKMVDATA.TXT", string.Join("\r\n", lstRec) + "\r\n", enc);
                File.WriteAllText(s_dir + "\\INI.TXT", string.Join("\r\n", lstIni) + "\r\n", enc);
                MessageBox.Show("הקבצים במבנה אחיד נוצרו בתיקייה\r\n" + s_dir);
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// For the newest BKMVDATA.TXT under the OPENFRMT folder, shows the number of documents and
        /// their total sum (C100 field 1223) for each document type, to compare with the program's
        /// own figures.
        /// </summary>
        private void mnuHashevshevetTester_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (openfrmt_dir == "") openfrmt_dir = VFind_openfrmt_dir();
                // The search covers every subfolder and takes the file written last, so the newest
                // export is checked whatever its period.
                FileInfo f = openfrmt_dir == "" || !Directory.Exists(openfrmt_dir) ? null
                    : new DirectoryInfo(openfrmt_dir).GetFiles("BKMVDATA.TXT", SearchOption.AllDirectories).OrderByDescending(x => x.LastWriteTime).FirstOrDefault();
                if (f == null)
                {
                    MessageBox.Show("לא נמצאו קבצים במבנה אחיד");
                    return;
                }
                string s = "";
                var lstC100 = File.ReadAllLines(f.FullName, System.Text.Encoding.GetEncoding("ISO-8859-8")).Where(r => r.StartsWith("C100"));
                // Characters 22 to 24 of a C100 record hold the document type. They follow the
                // 4-character code, the 9-digit record number and the 9-digit VAT number.
                foreach (var g in lstC100.GroupBy(r => r.Substring(22, 3)))
                {
                    // Counting the widths written by mnuHashevshevet_Click, character 347 is the
                    // sign and the next 14 characters are the amount in agorot of the fifth amount
                    // field. That field is TotalDue for an invoice and SumTashlumim for a receipt.
                    // Dividing by 100 gives shekels, so a sign of - followed by 00000000012345
                    // adds -123.45.
                    decimal d = g.Sum(r => (r[347] == '-' ? -1 : 1) * decimal.Parse(r.Substring(348, 14)) / 100);
                    // Types other than 305 and 400 are shown by their code alone.
                    s += (g.Key == "305" ? "חשבונית מס" : g.Key == "400" ? "קבלה" : g.Key) + " (" + g.Key + "): " + g.Count().ToString() + " מסמכים, סה''כ "
                        + d.ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)) + " ש''ח\r\n";
                }
                MessageBox.Show(f.DirectoryName + "\r\n\r\n" + (s == "" ? "אין מסמכים בקובץ" : s), "פלטים לאימות נתונים");
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the OPENFRMT folder through VExt.VRunApplication, searching the drives first if
        /// the folder is not yet known. When no folder is found, only a message is shown.
        /// </summary>
        private void mnuHashevshevetOpenDir_Click(object sender, EventArgs e)
        {
            try
            {
                if (openfrmt_dir == "") openfrmt_dir = VFind_openfrmt_dir();
                if (openfrmt_dir == "")
                {
                    MessageBox.Show("לא נמצאה תיקיית OPENFRMT");
                    return;
                }
                VExt.VRunApplication(openfrmt_dir, "", "");
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
            }
        }
        #endregion mnu

        #region Helper functions

        /// <summary>
        /// The OPENFRMT folder of the uniform-structure files; "" until it is found or chosen.
        /// </summary>
        string m_openfrmt_dir = "";
        /// <summary>
        /// Every reader goes through this property. While it holds a non-empty path, the callers
        /// skip VFind_openfrmt_dir, so the drives are not searched again.
        /// </summary>
        string openfrmt_dir
        {
            get
            {
                return m_openfrmt_dir;  
            }
            set
            {
                m_openfrmt_dir = value;
            }
        }
        /// <summary>
        /// The nullable overloads treat null as 0 and pass it on to the non-nullable ones. A null
        /// amount with nLen 15 is written as + followed by 0 in 14 characters.
        /// </summary>
        string VToString(decimal? dValue, int nLen, int pnDec = 2)
        {
            decimal d = dValue == null ? 0 : dValue.Value;
            return VToString(d, nLen, pnDec);
        }

        string VToString(double? dValue,int nLen, int pnDec = 2)
        {
            double d = dValue == null ? 0 : dValue.Value;
            return VToString(d, nLen, pnDec);
        }

        /// <summary>
        /// Null counts as 0. Unlike the other nullable overloads, this one goes straight to
        /// VExt.VToString, so no sign is written.
        /// </summary>
        string VToString(int? dValue, int nLen)
        {
            int d = dValue == null ? 0 : dValue.Value;
            return VExt.VToString(d, nLen);
        }

        /// <summary>
        /// A signed fixed-point field of nLen characters: the sign, then the absolute value scaled
        /// by 10^pnDec and rounded, formatted by VExt.VToString to nLen - 1 characters. For
        /// example, 123.45 with nLen 15 gives + and 12345 in 14 characters, and -5.5 gives - and
        /// 550. A Camut of 2.5 with pnDec 4 gives 25000. Zero gets +. Math.Round rounds halves to
        /// even, so 0.125 gives 12 and 0.135 gives 14.
        /// </summary>
        string VToString(decimal dValue, int nLen, int pnDec = 2)
        {
            var sign = dValue >= 0 ? "+" : "-";
            decimal d = 1;
            for (int i = 1; i <= pnDec; i++)
                d *= 10;
            int n = (int)Math.Abs(Math.Round(d * dValue, 0));
            return sign + VExt.VToString(n, nLen - 1);
        }

        /// <summary>
        /// Double version of the same field. 0.125 is exact in binary, so it also gives 12.
        /// </summary>
        string VToString(double dValue, int pnLen, int pnDec = 2)
        {
            var sign = dValue >= 0 ? "+" : "-";
            double d = 1;
            for (int i = 1; i <= pnDec; i++)
                d *= 10;
            int n = (int)Math.Abs(Math.Round(d * dValue, 0));
            return sign + VExt.VToString(n, pnLen - 1);
        }

        /// <summary>
        /// A sign followed by the value in pnLen - 1 characters: 42 with pnLen 7 gives + and 42 in
        /// 6 characters.
        /// </summary>
        string VToString(int dValue, int pnLen)
        {
            var sign = dValue >= 0 ? "+" : "-";
            return sign + VExt.VToString(dValue, pnLen - 1);
        }

        /// <summary>
        /// An alphanumeric field: the text left-aligned, cut or padded with spaces to nLen.
        /// </summary>
        string VToText(string s, int nLen)
        {
            // Line breaks become spaces, because a CR or LF inside a field would split the record
            // across lines in the file. A null text is written as nLen spaces.
            s = (s ?? "").Replace("\r", " ").Replace("\n", " ");
            return s.Length > nLen ? s.Substring(0, nLen) : s.PadRight(nLen);
        }

        /// <summary>
        /// A numeric field from a text: its digits zero-padded on the left to nLen ("לאומי 10"
        /// gives 0000000010); the last nLen digits when there are more.
        /// </summary>
        string VToNum(string s, int nLen)
        {
            s = VExt.VExtractNumeric(s).PadLeft(nLen, '0');
            return s.Substring(s.Length - nLen);
        }

        /// <summary>
        /// A date field, YYYYMMDD; zeros for no date.
        /// </summary>
        string VToDate(DateTime? d)
        {
            return d == null ? "00000000" : d.Value.ToString("yyyyMMdd");
        }

        /// <summary>
        /// A time field, HHMM; zeros for no date.
        /// </summary>
        string VToTime(DateTime? d)
        {
            return d == null ? "0000" : d.Value.ToString("HHmm");
        }

        /// <summary>
        /// Checks the root of each drive, in the order DriveInfo.GetDrives returns them, and
        /// returns the first OPENFRMT folder found, such as C:\OPENFRMT. Any error is shown and ""
        /// is returned, the same result as when no drive has the folder.
        /// </summary>
        private string VFind_openfrmt_dir()
        {
            try
            {
                DriveInfo[] allDrives = DriveInfo.GetDrives();
                string x;
                foreach (var d in allDrives)
                {
                    x = d.Name + "OPENFRMT";
                    if (Directory.Exists(x)) return x;
                }
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
            }
            return "";
        }

        #endregion Helper functions
    }
}
