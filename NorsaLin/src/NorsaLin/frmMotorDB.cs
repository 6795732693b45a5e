/*
 * Keeps one ADO connection and one keyset recordset open over the Motors table, mirrored in a
 * DataGridView whose columns come from MotorFields. Each time the form becomes visible, LoadMotors
 * opens them and copies every record into a grid row in field order. Edits go straight to the
 * recordset: CellEndEdit steps to the edited row's record and updates that one field. Add appends
 * a record by name and reloads the grid. Grid rows and records are matched by position only, and
 * grid columns and record fields by index.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ADODB;

namespace NorsaLin
{
	/// <summary>
	/// Utilities > Motor Database Editor: shows the user motor database yourMotor.mdb (table
	/// Motors) in a grid, one row per motor. An edited cell is written to that motor's record;
	/// Add appends a motor by name. The file is read again each time the editor is shown.
	/// </summary>
	public class frmMotorDB : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView dgMotors;
		private System.Windows.Forms.Label lblNewMotor;
		private System.Windows.Forms.TextBox txtNewMotor;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnClose;

		private System.ComponentModel.Container components = null;

		// The columns of yourMotor.mdb as ctlConfigure opens it; the grid shows them in this order.
		string[] MotorFields = {"Name", "Type", "Ke", "Kt", "Inertia", "Inductance", "Resistance", "PoleCount", "Ics", "Ipeak", "ThermalTime", "MaxBusVoltage", "CommOff", "Ke_L", "Ics_L", "Inductance_L", "ThermalTime_L", "MaxBusVoltage_L", "PoleSpacing", "CoilingWeight", "EncoderResolution"};
		/// <summary>
		/// Shared by LoadMotors, the cell editor and Add. Each of them moves the recordset's
		/// current record, so none of them may assume where it stands.
		/// </summary>
		private ConnectionClass yscon = new ConnectionClass();
		private RecordsetClass ysrecordset = new RecordsetClass();
		/// <summary>
		/// Used only to check that a numeric column's text parses in the user's culture.
		/// </summary>
		Language_Conversion International = new Language_Conversion();

		public frmMotorDB()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			// Columns are added in MotorFields order after InitializeComponent, so grid column i,
			// MotorFields[i] and recordset field i all name the same field. CellEndEdit relies on
			// this.
			foreach (string field in MotorFields)
			{
				dgMotors.Columns.Add(field, field);
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.dgMotors = new System.Windows.Forms.DataGridView();
			this.lblNewMotor = new System.Windows.Forms.Label();
			this.txtNewMotor = new System.Windows.Forms.TextBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgMotors)).BeginInit();
			this.SuspendLayout();
			// 
			// dgMotors
			// 
			this.dgMotors.AllowUserToAddRows = false;
			this.dgMotors.AllowUserToDeleteRows = false;
			this.dgMotors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgMotors.Location = new System.Drawing.Point(8, 8);
			this.dgMotors.Name = "dgMotors";
			this.dgMotors.Size = new System.Drawing.Size(680, 312);
			this.dgMotors.TabIndex = 0;
			this.dgMotors.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMotors_CellEndEdit);
			// 
			// lblNewMotor
			// 
			this.lblNewMotor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblNewMotor.Location = new System.Drawing.Point(8, 336);
			this.lblNewMotor.Name = "lblNewMotor";
			this.lblNewMotor.Size = new System.Drawing.Size(96, 16);
			this.lblNewMotor.TabIndex = 1;
			this.lblNewMotor.Text = "New motor name:";
			// 
			// txtNewMotor
			// 
			this.txtNewMotor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtNewMotor.Location = new System.Drawing.Point(112, 332);
			this.txtNewMotor.Name = "txtNewMotor";
			this.txtNewMotor.Size = new System.Drawing.Size(160, 20);
			this.txtNewMotor.TabIndex = 2;
			this.txtNewMotor.Text = "";
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAdd.Location = new System.Drawing.Point(280, 330);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(80, 24);
			this.btnAdd.TabIndex = 3;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(608, 330);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 24);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Close";
			// 
			// frmMotorDB
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(696, 365);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnClose,
																		  this.btnAdd,
																		  this.txtNewMotor,
																		  this.lblNewMotor,
																		  this.dgMotors});
			this.Name = "frmMotorDB";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Motor Database Editor";
			this.VisibleChanged += new System.EventHandler(this.frmMotorDB_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.dgMotors)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Opens yourMotor.mdb the way ctlConfigure.InitMotorDatabase does and lists every record.
		/// </summary>
		private void LoadMotors()
		{
			// GetFullPath resolves the bare file name against the process's current directory.
			string DBPath = System.IO.Path.GetFullPath("yourMotor.mdb");
			string cnnStr = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + DBPath + ";";
			yscon.Open(cnnStr,"","",-1);
			// The select lists the fields in MotorFields order, so Collect[i] matches grid column
			// i. The keyset cursor with optimistic locking lets the same recordset be moved to any
			// record and updated in place.
			ysrecordset.Open("select " + String.Join(", ", MotorFields) + " from Motors",yscon,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,-1);

			// The grid is cleared first, so reloading after Add does not duplicate rows.
			dgMotors.Rows.Clear();
			// On an empty table BOF and EOF are both true. MoveFirst is then skipped, the loop
			// does not run, and the grid stays empty.
			if(!ysrecordset.BOF)
			{
				ysrecordset.MoveFirst();
			}
			while(!ysrecordset.EOF)
			{
				object[] row = new object[MotorFields.Length];
				for (int i = 0; i < MotorFields.Length; i++)
				{
					row[i] = ysrecordset.Collect[i];
				}
				dgMotors.Rows.Add(row);
				ysrecordset.MoveNext();
			}
		}

		private void frmMotorDB_VisibleChanged(object sender, System.EventArgs e)
		{
			// VisibleChanged also fires when the form is hidden; only becoming visible reloads.
			if (Visible)
			{
				LoadMotors();
			}
		}

		/// <summary>
		/// Grid row n is record n. A changed cell is written to that record; every column but Name
		/// and Type must be a number (ctlConfigure reads them with get_dnum), otherwise the old
		/// value comes back.
		/// </summary>
		private void dgMotors_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			string value = Convert.ToString(dgMotors[e.ColumnIndex, e.RowIndex].Value);

			// Starts at the first record and steps RowIndex times. Row 3, for example, takes three
			// MoveNext calls and lands on the fourth record.
			ysrecordset.MoveFirst();
			for (int i = 0; i < e.RowIndex; i++)
			{
				ysrecordset.MoveNext();
			}
			// If the text matches what the record already holds, nothing is written.
			if (value == ysrecordset.Collect[e.ColumnIndex].ToString())
			{
				return;
			}
			try
			{
				// Columns 0 and 1 are Name and Type. From Ke (index 2) on, get_dnum serves only as
				// a check that may throw; its result is discarded and the text itself is what gets
				// stored.
				if (e.ColumnIndex > 1)
				{
					International.get_dnum(value, International.get_culture());
				}
				// Writes to the record the loop landed on. An exception from this update or from
				// the parse above goes to the catch.
				ysrecordset.Update(MotorFields[e.ColumnIndex], value);
			}
			catch
			{
				MessageBox.Show("Invalid value for " + MotorFields[e.ColumnIndex] + ".", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Puts the record's value back into the cell, so the grid shows what the database
				// holds.
				dgMotors[e.ColumnIndex, e.RowIndex].Value = ysrecordset.Collect[e.ColumnIndex];
			}
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// An empty name adds nothing.
			if (txtNewMotor.Text == "")
			{
				return;
			}
			// Only Name is given for the new record. LoadMotors then rebuilds the whole grid, so
			// the new record gets a row at its position in the recordset.
			ysrecordset.AddNew("Name", txtNewMotor.Text);
			txtNewMotor.Text = "";
			LoadMotors();
		}
	}
}
