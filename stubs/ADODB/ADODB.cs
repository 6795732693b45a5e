// Stand-in for the ADO database library (ADODB): a small working replacement that keeps the
// table Motors in a DataSet XML file (DataSet.ReadXml/WriteXml with schema) named by "Data Source=".
// Each Recordset.Open reads the file as it is then, and each Update writes that recordset's copy back.
using System;
using System.Data;
using System.Linq;

namespace ADODB
{
	public enum CursorTypeEnum { adOpenUnspecified = -1, adOpenForwardOnly = 0, adOpenKeyset = 1, adOpenDynamic = 2, adOpenStatic = 3 }
	public enum LockTypeEnum { adLockUnspecified = -1, adLockReadOnly = 1, adLockPessimistic = 2, adLockOptimistic = 3, adLockBatchOptimistic = 4 }
	public enum SearchDirectionEnum { adSearchBackward = -1, adSearchForward = 1 }

	public class ConnectionClass
	{
		internal string Path;

		public void Open(string ConnectionString, string UserID, string Password, int Options)
		{
			foreach (string part in ConnectionString.Split(';'))
			{
				string[] kv = part.Split(new[] { '=' }, 2);
				if (kv.Length == 2 && kv[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
					Path = kv[1].Trim();
			}
			Read();
		}

		internal DataSet Read()
		{
			DataSet data = new DataSet();
			data.ReadXml(Path, XmlReadMode.ReadSchema);
			return data;
		}
	}

	public class RecordsetClass
	{
		ConnectionClass con;
		DataTable table;
		DataColumn[] columns;
		int pos;

		/// <summary>Field values of the current record by ordinal: rs.Collect[i].</summary>
		public class Fields
		{
			readonly RecordsetClass rs;
			internal Fields(RecordsetClass rs) { this.rs = rs; }
			public object this[object Index] { get { return rs.get_Collect(Index); } }
		}

		public Fields Collect { get { return new Fields(this); } }

		public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType, LockTypeEnum LockType, int Options)
		{
			con = (ConnectionClass)ActiveConnection;
			// select <columns|*> from <table>
			string sql = ((string)Source).Trim();
			int from = sql.LastIndexOf(" from ", StringComparison.OrdinalIgnoreCase);
			string cols = sql.Substring("select".Length, from - "select".Length).Trim();
			table = con.Read().Tables[sql.Substring(from + " from ".Length).Trim()];
			if (cols == "*")
				columns = table.Columns.Cast<DataColumn>().ToArray();
			else
				columns = cols.Split(',').Select(c => table.Columns[c.Trim()]).ToArray();
			pos = 0;
		}

		public void Close()
		{
			table = null;
			columns = null;
		}

		public int RecordCount { get { return table.Rows.Count; } }
		public bool BOF { get { return table.Rows.Count == 0; } }
		public bool EOF { get { return pos >= table.Rows.Count; } }
		public object Bookmark { get { return pos; } }

		public void MoveFirst() { pos = 0; }
		public void MoveNext() { pos++; }

		public object get_Collect(object Index)
		{
			return table.Rows[pos][columns[Convert.ToInt32(Index)]];
		}

		/// <summary>Searches forward from Start for a criterion Field='value'; leaves the cursor at EOF when nothing matches.</summary>
		public void Find(string Criteria, int SkipRecords, SearchDirectionEnum SearchDirection, object Start)
		{
			string[] kv = Criteria.Split(new[] { '=' }, 2);
			DataColumn col = table.Columns[kv[0].Trim()];
			string value = kv[1].Trim().Trim('\'');
			for (pos = (int)Start + SkipRecords; pos < table.Rows.Count; pos++)
			{
				if (table.Rows[pos][col].ToString() == value)
					return;
			}
		}

		/// <summary>Adds a record holding the given field value, makes it current and saves the file.</summary>
		public void AddNew(object FieldList, object Values)
		{
			table.Rows.Add(table.NewRow());
			pos = table.Rows.Count - 1;
			Update(FieldList, Values);
		}

		/// <summary>Sets the given field of the current record and saves the file.</summary>
		public void Update(object Fields, object Values)
		{
			table.Rows[pos][(string)Fields] = Values;
			table.DataSet.WriteXml(con.Path, XmlWriteMode.WriteSchema);
		}
	}
}
