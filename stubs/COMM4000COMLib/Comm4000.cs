// Stand-in for the servo drive's communication library (COMM4000COMLib): a simulated drive, no real serial port.
using System;

namespace COMM4000COMLib
{
	public class Comm4000 : Comm4000Class { }

	public class Comm4000Class
	{
		public int Init(int addr) { return SimDrive.Init(addr); }
		public int UseComPortSettings(int port, int baud, int rxTimeout, int commTimeout, int pause) { return SimDrive.UseComPortSettings(port); }
		public int ClosePort() { return SimDrive.ClosePort(); }
		public int pingDrive4000(ref string msg) { return SimDrive.Ping(out msg); }

		public int GetValue4000(int idx, ref double value) { return GetValueTable(0, idx, ref value); }
		public int PutValue4000(int idx, double value) { return PutValueTable(0, idx, value); }
		public int GetValueTable(int node, int idx, ref double value) { return SimDrive.GetValue(node, idx, out value); }
		public int PutValueTable(int node, int idx, double value) { return SimDrive.PutValue(node, idx, value); }
		public int GetString4000(int idx, ref string value, ref string err) { err = ""; return GetStringTable(0, idx, ref value); }
		public int PutString4000(int idx, string value, ref string err) { err = ""; return PutStringTable(0, idx, value); }
		public int GetStringTable(int node, int idx, ref string value) { return SimDrive.GetString(node, idx, out value); }
		public int PutStringTable(int node, int idx, string value) { return SimDrive.PutString(node, idx, value); }

		public int GetTableSize(ref int size) { size = SimDrive.TableSize; return 1; }
		public int GetName4000(int node, int idx, ref string name) { name = ParamDesc.Get(idx).Name; return 1; }
		public int GetPdid4000(int node, string name, ref int idx) { return ParamDesc.Find(name, out idx); }
		public int GetUnit4000(int node, int idx, ref string unit) { unit = ParamDesc.Get(idx).Unit; return 1; }
		public int GetMinValue4000(int node, int idx, ref double min) { min = ParamDesc.Get(idx).Min; return 1; }
		public int GetMaxValue4000(int node, int idx, ref double max) { max = ParamDesc.Get(idx).Max; return 1; }
		public int CheckHidden4000(int node, int idx, ref int hidden) { hidden = ParamDesc.Get(idx).Hidden ? 1 : 0; return 1; }
		public int CheckReadOnly4000(int node, int idx, ref int readOnly) { readOnly = ParamDesc.Get(idx).ReadOnly ? 1 : 0; return 1; }
		public int GetParameterDescription(ushort idx, ref string name, ref byte type, ref uint deflt, ref uint min, ref uint max, ref uint value, ref uint attr, ref string unit, ref ushort reserved)
		{ return SimDrive.Describe(idx, out name, out type, out deflt, out min, out max, out value, out attr, out unit); }
		public int GetErrorMessage4000(int code, ref string msg) { msg = SimDrive.ErrorText(code); return 1; }

		public int PutTask4000(int task, ref long p, ref int v, ref int vs, ref int acc, ref int dec, ref uint c, ref int r1, ref short tab, ref short r4, ref ushort fn, ref ushort ft, ref string err)
		{ err = ""; return PutTaskTable(0, task, ref p, ref v, ref vs, ref acc, ref dec, ref c, ref r1, ref tab, ref r4, ref fn, ref ft); }
		public int GetTask4000(int task, ref long p, ref int v, ref int vs, ref int acc, ref int dec, ref uint c, ref int r1, ref short tab, ref short r4, ref ushort fn, ref ushort ft, ref string err)
		{ err = ""; return GetTaskTable(0, task, ref p, ref v, ref vs, ref acc, ref dec, ref c, ref r1, ref tab, ref r4, ref fn, ref ft); }
		public int PutTaskTable(int node, int task, ref long p, ref int v, ref int vs, ref int acc, ref int dec, ref uint c, ref int r1, ref short tab, ref short r4, ref ushort fn, ref ushort ft)
		{ return SimDrive.PutTask(node, task, new SimDrive.Task { P = p, V = v, Vs = vs, Acc = acc, Dec = dec, C = c, R1 = r1, Tab = tab, R4 = r4, Fn = fn, Ft = ft }); }
		public int GetTaskTable(int node, int task, ref long p, ref int v, ref int vs, ref int acc, ref int dec, ref uint c, ref int r1, ref short tab, ref short r4, ref ushort fn, ref ushort ft)
		{
			SimDrive.Task t;
			int r = SimDrive.GetTask(node, task, out t);
			p = t.P; v = t.V; vs = t.Vs; acc = t.Acc; dec = t.Dec; c = t.C; r1 = t.R1; tab = t.Tab; r4 = t.R4; fn = t.Fn; ft = t.Ft;
			return r;
		}
		public int ClearTask4000(int task, ref string err) { err = ""; return ClearTaskTable(0, task); }
		public int ClearTaskTable(int node, int task) { return SimDrive.PutTask(node, task, new SimDrive.Task()); }
		public int ClearAllTasks4000(ref string err) { err = ""; for (int i = 0; i < SimDrive.TaskCount; i++) ClearTaskTable(0, i); return 1; }

		public int BuildCompare4000() { return SimDrive.Linked(); }
		public int CopyUsingParaTableDesc4000() { return SimDrive.Linked(); }
		public int SetOnoff4000(int node, int mode, int start, int stop) { return 1; }
		public int WriteParaTable4000() { return 1; }
		public int UploadTaskTable4000(int retire, int task) { return SimDrive.Linked(); }
		public int UploadDrive4000() { return SimDrive.Linked(); }
		public int WriteTaskTable4000(int task) { return 1; }
		public int DownloadParamsToDrive4000(int node, int block) { return SimDrive.DownloadParams(node, block); }
		public int DownloadTasksToDrive4000(int node, int first, int last) { return SimDrive.DownloadTasks(node, first, last); }

		public int enableDrive4000(ref byte brakeDir, ref byte outputPin, ref ushort delay, ref uint doBits) { return SimDrive.SetEnabled(true); }
		public int disableDrive4000() { return SimDrive.SetEnabled(false); }
		public int getStatusVariables4000(uint[] status, ref string err) { err = ""; return SimDrive.StatusVariables(status); }
		public int saveParameters4000() { return SimDrive.Save(); }
		public int getCommandStatus4000(ref ushort status) { status = SimDrive.CommandStatus(); return 1; }
		public int coldstart4000(ref string err) { err = ""; return SimDrive.Coldstart(); }
		public int DownloadFirmware4000(string file, ref string msg) { return SimDrive.Firmware(file, out msg); }
		public void step(short t1, float v1, short t2, float v2) { SimDrive.Step(t1, v1, t2, v2); }
	}
}
