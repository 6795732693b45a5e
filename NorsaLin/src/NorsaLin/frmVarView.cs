/*
 * Shows a drive's parameter table in a list view, one row per parameter with its index, name,
 * current, default, min and max values and unit. Load pings the drive and, on success, starts a
 * one-shot timer whose tick uploads all parameters through the shared COM object and then fills
 * the list with LoadList. LoadList reads each parameter description, reinterprets the four raw
 * 32-bit words through the i2f overlay according to the format code, and skips hidden parameters
 * unless the form was built for in-house use. Double-clicking a row opens an edit dialog and, if
 * it reports a change, rewrites only that row's value cell. Refresh re-uploads and rebuilds every
 * row, and Export writes the rows to a comma-separated text file.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using COMM4000COMLib;

namespace NorsaLin
{
	public class frmVarView : System.Windows.Forms.Form
	{
        /// <summary>
        /// One COM object serves every drive call on this form (ping, upload, table size,
        /// descriptions), so the upload and the later description reads go to the same instance.
        /// </summary>
        Comm4000Class commclc = new COMM4000COMLib.Comm4000Class();
        /// <summary>
        /// Status code the COM calls return on success; every other value is treated as failure.
        /// </summary>
        private const int SUCCESS = 1;

        /// <summary>
        /// When true, parameters whose attribute has the hidden bit are listed as well; set once by
        /// the constructor.
        /// </summary>
        bool IsInHouse = false;

        public frmVarView(bool inhouse)
        {
            // Stored before InitializeComponent, so it is already set before any list is built.
            IsInHouse = inhouse;
            InitializeComponent();
        }

		/// <summary>
		/// Disposes the designer container, which owns the timer, only when called from Dispose()
		/// rather than from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.ListView lvw1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
        /// <summary>
        /// Index of the next row LoadList appends; it equals Items.Count during a build because the
        /// sorter is cleared first, and each format case increments it after filling its row.
        /// </summary>
        private int i = 0;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ComboBox cmbGroup;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel pnlNoComm;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.Panel pnlPleaseWait;
		private System.Windows.Forms.Label lblPleaseWait;
		private System.Windows.Forms.Button btnExportData;
		private System.Windows.Forms.SaveFileDialog saveFileDlgVarView;
		private System.Windows.Forms.Timer tmVarView;

		/// <summary>
		/// The columns are added as PDID Index, Name, Value, Default Value, Min Value, Max Value,
		/// Unit, so the sub-item indexes 0 to 6 used elsewhere follow that order. The group combo
		/// and its label start hidden and nothing here shows them; the No Communication panel
		/// starts visible and the 500 ms timer starts disabled until Load decides.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ResourceManager resources = new ResourceManager(typeof(frmVarView));
			this.btnExit = new System.Windows.Forms.Button();
			this.lvw1 = new System.Windows.Forms.ListView();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.cmbGroup = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.pnlNoComm = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.pnlPleaseWait = new System.Windows.Forms.Panel();
			this.lblPleaseWait = new System.Windows.Forms.Label();
			this.btnExportData = new System.Windows.Forms.Button();
			this.saveFileDlgVarView = new System.Windows.Forms.SaveFileDialog();
			this.tmVarView = new System.Windows.Forms.Timer(this.components);
			this.pnlNoComm.SuspendLayout();
			this.pnlPleaseWait.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(520, 336);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(64, 32);
			this.btnExit.TabIndex = 1;
			this.btnExit.Text = "Exit";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// lvw1
			// 
			this.lvw1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader5,
            this.columnHeader4,
            this.columnHeader6});
			this.lvw1.FullRowSelect = true;
			this.lvw1.Location = new System.Drawing.Point(16, 32);
			this.lvw1.Name = "lvw1";
			this.lvw1.Size = new System.Drawing.Size(600, 280);
			this.lvw1.TabIndex = 3;
			this.lvw1.View = System.Windows.Forms.View.Details;
			this.lvw1.DoubleClick += new System.EventHandler(this.lvw1_DoubleClick);
			this.lvw1.ColumnClick += new ColumnClickEventHandler(this.ColumnClick);
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "PDID Index";
			this.columnHeader7.Width = 70;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Value";
			this.columnHeader2.Width = 80;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Default Value";
			this.columnHeader3.Width = 80;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Min Value";
			this.columnHeader5.Width = 80;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Max Value";
			this.columnHeader4.Width = 80;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Unit";
			this.columnHeader6.Width = 80;
			// 
			// cmbGroup
			// 
			this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGroup.Items.AddRange(new object[] {
            "All",
            "Velocity Loop",
            "Position Loop"});
			this.cmbGroup.Location = new System.Drawing.Point(32, 344);
			this.cmbGroup.Name = "cmbGroup";
			this.cmbGroup.Size = new System.Drawing.Size(208, 21);
			this.cmbGroup.TabIndex = 12;
			this.cmbGroup.Visible = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 328);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "Select a Group";
			this.label3.Visible = false;
			// 
			// pnlNoComm
			// 
			this.pnlNoComm.BackColor = System.Drawing.Color.Red;
			this.pnlNoComm.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label4});
			this.pnlNoComm.Location = new System.Drawing.Point(128, 128);
			this.pnlNoComm.Name = "pnlNoComm";
			this.pnlNoComm.Size = new System.Drawing.Size(352, 96);
			this.pnlNoComm.TabIndex = 14;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(48, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(273, 33);
			this.label4.TabIndex = 0;
			this.label4.Text = "No Communication";
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(440, 336);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(64, 32);
			this.btnRefresh.TabIndex = 15;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// pnlPleaseWait
			// 
			this.pnlPleaseWait.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.pnlPleaseWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPleaseWait.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblPleaseWait});
			this.pnlPleaseWait.Location = new System.Drawing.Point(200, 128);
			this.pnlPleaseWait.Name = "pnlPleaseWait";
			this.pnlPleaseWait.Size = new System.Drawing.Size(200, 96);
			this.pnlPleaseWait.TabIndex = 16;
			this.pnlPleaseWait.Visible = false;
			// 
			// lblPleaseWait
			// 
			this.lblPleaseWait.AutoSize = true;
			this.lblPleaseWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPleaseWait.Location = new System.Drawing.Point(24, 32);
			this.lblPleaseWait.Name = "lblPleaseWait";
			this.lblPleaseWait.Size = new System.Drawing.Size(149, 25);
			this.lblPleaseWait.TabIndex = 0;
			this.lblPleaseWait.Text = "Please Wait...";
			// 
			// btnExportData
			// 
			this.btnExportData.Location = new System.Drawing.Point(280, 336);
			this.btnExportData.Name = "btnExportData";
			this.btnExportData.Size = new System.Drawing.Size(88, 32);
			this.btnExportData.TabIndex = 17;
			this.btnExportData.Text = "Export Data";
			this.btnExportData.Click += new System.EventHandler(this.btnExportData_Click);
			// 
			// tmVarView
			// 
			this.tmVarView.Interval = 500;
			this.tmVarView.Tick += new System.EventHandler(this.tmVarView_Tick);
			// 
			// frmVarView
			// 
			this.AutoScale = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(632, 389);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.btnExportData,
            this.pnlPleaseWait,
            this.btnRefresh,
            this.pnlNoComm,
            this.label3,
            this.cmbGroup,
            this.lvw1,
            this.btnExit});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmVarView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Variable Browser";
			this.Load += new System.EventHandler(this.VarView_Load);
			this.pnlNoComm.ResumeLayout(false);
			this.pnlPleaseWait.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void ColumnClick(Object o, ColumnClickEventArgs e)
		{
			// Setting ListViewItemSorter sorts the list at once with a new comparer for the
			// clicked column; the order is always ascending, so clicking the same column again
			// gives the same order.
			lvw1.ListViewItemSorter = new ListViewItemComparer(e.Column);
		}

		/// <summary>
		/// Only pings here; the upload is left to the timer tick so the form can be shown with the
		/// Please Wait panel before the upload runs.
		/// </summary>
		private void VarView_Load(System.Object sender, System.EventArgs e)
		{
			int rtval = SUCCESS; 
			string name = null;
			rtval = commclc.pingDrive4000(ref name);
			// On failure the red No Communication panel stays up and the timer stays off, so no
			// upload or list build happens until Refresh is pressed.
			if(rtval != SUCCESS)
			{
				pnlNoComm.Visible = true;
				pnlPleaseWait.Visible = false;
				tmVarView.Enabled = false;
			}
			else
			{
				pnlNoComm.Visible = false;
				pnlPleaseWait.Visible = true;
				tmVarView.Enabled = true;
			}
		}

        /// <summary>
        /// The timer disables itself first, so each Load gives at most one tick and the 500 ms
        /// interval only delays the first upload.
        /// </summary>
        private void tmVarView_Tick(System.Object sender, System.EventArgs e)
        {
            tmVarView.Enabled = false;

            int rtval = SUCCESS;

            rtval = commclc.UploadDrive4000();
            // A failed upload leaves the list as it was and brings the No Communication panel
            // back.
            if (rtval != SUCCESS)
            {
                MessageBox.Show("Error uploading all parameters from drive!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                pnlPleaseWait.Visible = false;
                pnlNoComm.Visible = true;
                return;
            }

            pnlPleaseWait.Visible = false;

            // LoadList makes its own communication check and can show the No Communication panel
            // again.
            LoadList();

            btnExit.Focus();
        }

		/// <summary>
		/// Rebuilds every row from scratch. Clearing the sorter first keeps appended items in index
		/// order, so Items[i] is the row just added; with a sorter set, Add would re-sort and i
		/// could point at another row. Each description fills u1, u2, u3 and u4, which go to the
		/// Value, Default, Min and Max columns, u5 with the attribute bits, and a format code;
		/// codes outside 0 to 7 add no row.
		/// </summary>
		private void LoadList()
		{
            lvw1.ListViewItemSorter = null;
			lvw1.Items.Clear();

            i = 0;

            double value = 0;
            int TableSize = 0;
            byte format = 0;
            ushort Symbol = 0;

            string name = null;
            string units = null;

            float f1;
            float f2;
            float f3;
            float f4;

            int i1;
            int i2;
            int i3;
            int i4;

            UInt32 u1 = 0;
            UInt32 u2 = 0;
            UInt32 u3 = 0;
            UInt32 u4 = 0;
            UInt32 u5 = 0;

            Int16 int16Value1;
            Int16 int16Value2;
            Int16 int16Value3;
            Int16 int16Value4;

            UInt16 uint16Value1;
            UInt16 uint16Value2;
            UInt16 uint16Value3;
            UInt16 uint16Value4;

            sbyte sbyteValue1;
            sbyte sbyteValue2;
            sbyte sbyteValue3;
            sbyte sbyteValue4;

            byte ubyteValue1;
            byte ubyteValue2;
            byte ubyteValue3;
            byte ubyteValue4;

            // All fields share offset 0 and every case writes integer and reads back another view,
            // but the compiler tracks each struct field separately, so each one is assigned here
            // before it can be read.
            i2f tempVal;
            tempVal.fValue = 0;
            tempVal.s32Value = 0;
            tempVal.integer = 0;
            tempVal.s16Value = 0;
            tempVal.u16Value = 0;
            tempVal.s8Value = 0;
            tempVal.u8Value = 0;

            int rtval = SUCCESS;

            // Reads one value only as a connectivity probe; its result is not shown. A failure
            // leaves the list empty, shows the No Communication panel and disables Refresh.
            rtval = commclc.GetValue4000(1999, ref value);
            if (rtval != SUCCESS)
            {
                pnlNoComm.Visible = true;
                btnRefresh.Enabled = false;
                return;
            }
            else
            {
                pnlNoComm.Visible = false;
                btnRefresh.Enabled = true;
            }

            rtval = commclc.GetTableSize(ref TableSize);

            // Index 0 is never read; indexes run from 1 to TableSize - 1, so TableSize 5 gives
            // rows for 1 to 4 at most, and a size of 0 or 1 gives no rows.
            for (ushort I = 1; I < TableSize; I++)
            {
                rtval = commclc.GetParameterDescription(I, ref name, ref format, ref u2, ref u3, ref u4, ref u1, ref u5, ref units, ref Symbol);
                // A parameter whose description call fails is skipped, so row positions and
                // parameter indexes can differ.
                if (rtval == SUCCESS)
                {
                    // Whether a row is hidden depends only on u5; in-house forms list every
                    // parameter.
                    if (IsInHouse || !(IsVarHidden(I, u5)))
                    {
                        switch (format)
                        {
                            // The low byte of each word is taken; on little-endian hosts offset 0
                            // is the low byte, so integer 0x000001FF reads back as u8Value 255
                            // and, in case 1, as s8Value -1.
                            case 0:			// Unsigned 8-bit
                                tempVal.integer = u1;
                                ubyteValue1 = tempVal.u8Value;
                                tempVal.integer = u2;
                                ubyteValue2 = tempVal.u8Value;
                                tempVal.integer = u3;
                                ubyteValue3 = tempVal.u8Value;
                                tempVal.integer = u4;
                                ubyteValue4 = tempVal.u8Value;

                                lvw1.Items.Add(I.ToString("G"));
                                lvw1.Items[i].SubItems.Add(name);
                                lvw1.Items[i].SubItems.Add(ubyteValue1.ToString("G"));
                                lvw1.Items[i].SubItems.Add(ubyteValue2.ToString("G"));
                                lvw1.Items[i].SubItems.Add(ubyteValue3.ToString("G"));
                                lvw1.Items[i].SubItems.Add(ubyteValue4.ToString("G"));
                                lvw1.Items[i].SubItems.Add(units);

                                i++;

                                break;
                            case 1:			// Signed 8-bit
                                tempVal.integer = u1;
                                sbyteValue1 = tempVal.s8Value;
                                tempVal.integer = u2;
                                sbyteValue2 = tempVal.s8Value;
                                tempVal.integer = u3;
                                sbyteValue3 = tempVal.s8Value;
                                tempVal.integer = u4;
                                sbyteValue4 = tempVal.s8Value;

                                lvw1.Items.Add(I.ToString("G"));
                                lvw1.Items[i].SubItems.Add(name);
                                lvw1.Items[i].SubItems.Add(sbyteValue1.ToString("G"));
                                lvw1.Items[i].SubItems.Add(sbyteValue2.ToString("G"));
                                lvw1.Items[i].SubItems.Add(sbyteValue3.ToString("G"));
                                lvw1.Items[i].SubItems.Add(sbyteValue4.ToString("G"));
                                lvw1.Items[i].SubItems.Add(units);

                                i++;
                                break;
                            // The 16-bit formats keep the low two bytes: 0x0001FFFF reads as 65535
                            // here and as -1 in case 3.
                            case 2:			// Unsigned 16-bit
                                tempVal.integer = u1;
                                uint16Value1 = tempVal.u16Value;
                                tempVal.integer = u2;
                                uint16Value2 = tempVal.u16Value;
                                tempVal.integer = u3;
                                uint16Value3 = tempVal.u16Value;
                                tempVal.integer = u4;
                                uint16Value4 = tempVal.u16Value;

                                lvw1.Items.Add(I.ToString("G"));
                                lvw1.Items[i].SubItems.Add(name);
                                lvw1.Items[i].SubItems.Add(uint16Value1.ToString("G"));
                                lvw1.Items[i].SubItems.Add(uint16Value2.ToString("G"));
                                lvw1.Items[i].SubItems.Add(uint16Value3.ToString("G"));
                                lvw1.Items[i].SubItems.Add(uint16Value4.ToString("G"));
                                lvw1.Items[i].SubItems.Add(units);

                                i++;
                                break;
                            case 3:			// Signed 16-bit
                                tempVal.integer = u1;
                                int16Value1 = tempVal.s16Value;
                                tempVal.integer = u2;
                                int16Value2 = tempVal.s16Value;
                                tempVal.integer = u3;
                                int16Value3 = tempVal.s16Value;
                                tempVal.integer = u4;
                                int16Value4 = tempVal.s16Value;

                                lvw1.Items.Add(I.ToString("G"));
                                lvw1.Items[i].SubItems.Add(name);
                                lvw1.Items[i].SubItems.Add(int16Value1.ToString("G"));
                                lvw1.Items[i].SubItems.Add(int16Value2.ToString("G"));
                                lvw1.Items[i].SubItems.Add(int16Value3.ToString("G"));
                                lvw1.Items[i].SubItems.Add(int16Value4.ToString("G"));
                                lvw1.Items[i].SubItems.Add(units);

                                i++;
                                
                                break;
                            // Unsigned 32-bit words are shown as received, with no
                            // reinterpretation.
                            case 4:			// Unsigned 32-bit
                                lvw1.Items.Add(I.ToString("G"));
                                lvw1.Items[i].SubItems.Add(name);
                                lvw1.Items[i].SubItems.Add(u1.ToString("G"));
                                lvw1.Items[i].SubItems.Add(u2.ToString("G"));
                                lvw1.Items[i].SubItems.Add(u3.ToString("G"));
                                lvw1.Items[i].SubItems.Add(u4.ToString("G"));
                                lvw1.Items[i].SubItems.Add(units);
                                
                                i++;
                                
                                break;
                            // The same bits read as signed, so 0xFFFFFFFE shows as -2.
                            case 5:			// Signed 32-bit
                                tempVal.integer = u1;
                                i1 = tempVal.s32Value;
                                tempVal.integer = u2;
                                i2 = tempVal.s32Value;
                                tempVal.integer = u3;
                                i3 = tempVal.s32Value;
                                tempVal.integer = u4;
                                i4 = tempVal.s32Value;

                                lvw1.Items.Add(I.ToString("G"));
                                lvw1.Items[i].SubItems.Add(name);
                                lvw1.Items[i].SubItems.Add(i1.ToString("G"));
                                lvw1.Items[i].SubItems.Add(i2.ToString("G"));
                                lvw1.Items[i].SubItems.Add(i3.ToString("G"));
                                lvw1.Items[i].SubItems.Add(i4.ToString("G"));
                                lvw1.Items[i].SubItems.Add(units);
                                
                                i++;
                                
                                break;
                            // The float format reinterprets the word's IEEE 754 bits, so
                            // 0x3F800000 shows as 1.
                            case 6:			// Float
                                tempVal.integer = u1;
                                f1 = tempVal.fValue;
                                tempVal.integer = u2;
                                f2 = tempVal.fValue;
                                tempVal.integer = u3;
                                f3 = tempVal.fValue;
                                tempVal.integer = u4;
                                f4 = tempVal.fValue;

                                lvw1.Items.Add(I.ToString("G"));
                                lvw1.Items[i].SubItems.Add(name);
                                lvw1.Items[i].SubItems.Add(f1.ToString("G"));
                                lvw1.Items[i].SubItems.Add(f2.ToString("G"));
                                lvw1.Items[i].SubItems.Add(f3.ToString("G"));
                                lvw1.Items[i].SubItems.Add(f4.ToString("G"));
                                lvw1.Items[i].SubItems.Add(units);
                                
                                i++;
                                
                                break;
                            // Enum rows put the units string in the Value column and leave
                            // Default, Min, Max and Unit empty; that empty Unit cell is what
                            // Export uses to write these rows with six fields.
                            case 7:			// Enums
                                lvw1.Items.Add(I.ToString("G"));
                                lvw1.Items[i].SubItems.Add(name);
                                lvw1.Items[i].SubItems.Add(units);
                                lvw1.Items[i].SubItems.Add("");
                                lvw1.Items[i].SubItems.Add("");
                                lvw1.Items[i].SubItems.Add("");
                                lvw1.Items[i].SubItems.Add("");
                               
                                i++;
                                
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes only the Value cell of the focused row after an edit. It assumes the focused
        /// item is the row for pdid, as it is when called from the double-click handler, and
        /// decodes the value word as LoadList does for each format code.
        /// </summary>
        private void LoadListVariable(int pdid)
        {
            ListView.SelectedListViewItemCollection si = lvw1.SelectedItems;
            object idx;
            // IndexOf gives the focused row's position in the current, possibly sorted, order, so
            // the write below targets the row the user double-clicked.
            idx = lvw1.Items.IndexOf(lvw1.FocusedItem);
            int j = (int)idx;

            UInt32 value = 0;
            UInt32 value2 = 0;
            UInt32 value3 = 0;
            UInt32 value4 = 0;
            UInt32 u3 = 0;
            byte b = 0;
            ushort Symbol = (ushort)pdid;
            ushort UnitDesc = 0;

            string names = null;
            string units = null;

            float f;
            int i;
            Int16 int16Value;
            UInt16 uint16Value;
            sbyte sbyteValue;
            byte ubyteValue;

            i2f tempVal;
            tempVal.fValue = 0;
            tempVal.s32Value = 0;
            tempVal.integer = 0;
            tempVal.s16Value = 0;
            tempVal.u16Value = 0;
            tempVal.s8Value = 0;
            tempVal.u8Value = 0;

            int rtval = 0;

            // Argument order matches LoadList, so value is the word shown in the Value column; a
            // failed call leaves the row unchanged.
            rtval = commclc.GetParameterDescription(Symbol, ref names, ref b, ref value2, ref value3, ref value4, ref value, ref u3, ref units, ref UnitDesc);
            if (rtval == SUCCESS)
            {
                // Each case decodes value for its format code and writes it to sub-item 2, the
                // Value column; the other cells of the row are not touched.
                switch (b)
                {
                    case 0:
                        tempVal.integer = value;
                        ubyteValue = tempVal.u8Value;
                        tempVal.integer = value2;
                        tempVal.integer = value3;
                        tempVal.integer = value4;

                        lvw1.Items[j].SubItems[2].Text = ubyteValue.ToString("G");
                        break;
                    case 1:
                        tempVal.integer = value;
                        sbyteValue = tempVal.s8Value;
                        tempVal.integer = value2;
                        tempVal.integer = value3;
                        tempVal.integer = value4;
                        
                        lvw1.Items[j].SubItems[2].Text = sbyteValue.ToString("G");
                        break;
                    case 2:
                        tempVal.integer = value;
                        uint16Value = tempVal.u16Value;
                        tempVal.integer = value2;
                        tempVal.integer = value3;
                        tempVal.integer = value4;

                        lvw1.Items[j].SubItems[2].Text = uint16Value.ToString("G");
                        break;
                    case 3:
                        tempVal.integer = value;
                        int16Value = tempVal.s16Value;
                        tempVal.integer = value2;
                        tempVal.integer = value3;
                        tempVal.integer = value4;
                        
                        lvw1.Items[j].SubItems[2].Text = int16Value.ToString("G");
                        break;
                    case 4:
                        lvw1.Items[j].SubItems[2].Text = value.ToString("G");
                        break;
                    case 5:
                        tempVal.integer = value;
                        i = tempVal.s32Value;
                        tempVal.integer = value2;
                        tempVal.integer = value3;
                        tempVal.integer = value4;
                        
                        lvw1.Items[j].SubItems[2].Text = i.ToString("G");
                        break;
                    case 6:
                        tempVal.integer = value;
                        f = tempVal.fValue;
                        tempVal.integer = value2;
                        tempVal.integer = value3;
                        tempVal.integer = value4;
                        
                        lvw1.Items[j].SubItems[2].Text = f.ToString("G");
                        break;
                    // Enums show the units string as the value, matching LoadList.
                    case 7:
                        lvw1.Items[j].SubItems[2].Text = units;
                        break;
                }
            }
		}

        /// <summary>
        /// Column 0 holds the parameter index and is compared as an integer, so 9 sorts before 10.
        /// All other columns compare as text, so numbers there order by characters, for example
        /// "100" before "20".
        /// </summary>
        private class ListViewItemComparer : IComparer
        {
            private int col;
            public ListViewItemComparer()
            {
                col = 0;
            }
            public ListViewItemComparer(int column)
            {
                col = column;
            }
            public int Compare(Object x, Object y)
            {
                if (col == 0)
                {
                    int v1 = int.Parse(((ListViewItem)x).SubItems[col].Text);
                    int v2 = int.Parse(((ListViewItem)y).SubItems[col].Text);
                    return v1.CompareTo(v2);
                }
                else
                    return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
            }
        }

        /// <summary>
        /// Hidden when bit 0x10 of the attribute is set, so 0x13 is hidden and 0x0F is not; pdid
        /// plays no part in the result.
        /// </summary>
        bool IsVarHidden(uint pdid, UInt32 Attribute)
        {
            bool rtval = false;
            rtval = ((Attribute & 0x00000010) == 0x00000010);
            return rtval;
        }

        /// <summary>
        /// Returns true for any input.
        /// </summary>
        bool IsVarUserLevel(uint pdid, UInt32 Attribute)
        {
            bool rtval = true;
            return rtval;
        }

        private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The first column holds the parameter index as text, so it is parsed back to a number for
		/// the edit dialog. The row is refreshed only when the dialog's retval is true after it
		/// closes.
		/// </summary>
		private void lvw1_DoubleClick(object sender, System.EventArgs e)
		{
            int pdid = int.Parse(lvw1.FocusedItem.Text);
            frmVarEdit f_frmVarEdit = new frmVarEdit(pdid);
            f_frmVarEdit.ShowDialog();
            
            if (f_frmVarEdit.retval == true)
                LoadListVariable(pdid);

		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			// DoEvents lets the Please Wait panel paint before the upload runs; LoadList's own
			// probe then decides whether the list or the No Communication panel is shown.
			pnlPleaseWait.Visible = true;
			Application.DoEvents();
			commclc.UploadDrive4000();
			LoadList();
			pnlPleaseWait.Visible = false;
		}

		/// <summary>
		/// Writes a header line and then one line per row in the list's current display order, with
		/// the cells as shown, separated by ", " and not quoted.
		/// </summary>
		private void btnExportData_Click(object sender, System.EventArgs e)
		{
			saveFileDlgVarView.Filter = "Variable Viewer files (*.vvf)|*.vvf|All files (*.*)|*.*";
			saveFileDlgVarView.FilterIndex = 0;
			saveFileDlgVarView.FileName = "varview1.vvf";

			// Starts the dialog in a fixed subfolder under the Program Files folder.
			string myDocsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
			myDocsPath = myDocsPath + "\\Fabrikam Drives\\S200 OC Tools";
			saveFileDlgVarView.InitialDirectory = myDocsPath;

			if(saveFileDlgVarView.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// Opening the file can throw IOException or UnauthorizedAccessException, caught
					// by the outer handler. Write errors are caught inside so the writer is still
					// closed.
					StreamWriter tw = new StreamWriter(saveFileDlgVarView.FileName, false);
					try
					{
						int numItems = lvw1.Items.Count;
						tw.WriteLine("{0}, {1}, {2}, {3}, {4}, {5}, {6}", "PDID Index", "Name", "Value", "Default Value", "Min Value", "Max Value", "Units");

						for (int I = 0; I < numItems; I++)
						{
							// Rows with an empty Unit cell, which LoadList makes for enum
							// parameters, are written with six fields instead of seven.
							if (lvw1.Items[I].SubItems[6].Text != "")
							{
								tw.WriteLine("{0}, {1}, {2}, {3}, {4}, {5}, {6}", lvw1.Items[I].SubItems[0].Text, lvw1.Items[I].SubItems[1].Text, lvw1.Items[I].SubItems[2].Text, lvw1.Items[I].SubItems[3].Text,
									lvw1.Items[I].SubItems[4].Text, lvw1.Items[I].SubItems[5].Text, lvw1.Items[I].SubItems[6].Text);		//write data delimited by commas
							}
							else
							{
								tw.WriteLine("{0}, {1}, {2}, {3}, {4}, {5}", lvw1.Items[I].SubItems[0].Text, lvw1.Items[I].SubItems[1].Text, lvw1.Items[I].SubItems[2].Text, lvw1.Items[I].SubItems[3].Text,
									lvw1.Items[I].SubItems[4].Text, lvw1.Items[I].SubItems[5].Text);		//write data delimited by commas
							}
						}
					}
					catch
					{
						MessageBox.Show("Error attempting to export data!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					tw.Close();
				}
				catch (IOException exp)
				{
					MessageBox.Show(exp.ToString());
				}
				catch (UnauthorizedAccessException exp)
				{
					MessageBox.Show(exp.ToString());
				}
			}
		}

		/// <summary>
		/// Overlays one 32-bit word with each narrower or reinterpreted view at offset 0. Writing
		/// integer and reading another field returns the same bytes read as that type; the narrow
		/// fields see the first bytes in memory, which are the low-order bytes on little-endian
		/// hosts.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		public struct i2f
		{
			[FieldOffset(0)] public byte u8Value;
			[FieldOffset(0)] public sbyte s8Value;
			[FieldOffset(0)] public UInt16 u16Value;
			[FieldOffset(0)] public Int16 s16Value;
			[FieldOffset(0)] public UInt32 integer;
			[FieldOffset(0)] public int s32Value;
			[FieldOffset(0)] public Single fValue;
		}
	}
}
