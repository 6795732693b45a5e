// Stand-in for the servo drive's communication library (COMM4000COMLib): the simulated drive behind it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace COMM4000COMLib
{
	// One simulated drive shared by every Comm4000Class instance. Table 0 is the live drive, tables 1..8 are
	// offline copies. The motion model runs in 250 us ticks, caught up from a Stopwatch whenever it is read.
	internal static class SimDrive
	{
		public struct Task { public long P; public int V, Vs, Acc, Dec; public uint C; public int R1; public short Tab, R4; public ushort Fn, Ft; }

		public const int TableSize = 2000, TaskCount = 256, Tables = 9, Samples = 2048;
		const double Dt = 0.00025;
		// error codes (GetErrorMessage4000)
		const int NoLink = 0, OutOfRange = 2, ReadOnly = 3, BadIndex = 4, NotEnabled = 5, NoFile = 6;
		// parameter indices (baseindices paraCommon / paraOC)
		const int CLRFAULT = 24, DIPEAK = 41, I = 88, LOAD = 131, MH = 141, MJOG = 145, PE = 197, PEMAX = 199, PFB = 200,
			PGEARI = 202, PGEARO = 203, ROFFS = 231, RSTVAR = 233, SETREF = 240, STAT = 251, STATUS = 253, STOP = 254, V = 280, VBUS = 282, VCMD = 286,
			VJOG = 289, MOVE = 322, ILMTP = 1011, ERRBU = 1013, ERROC = 1014, WARN = 1015, INPUTS = 1404,
			OUTPUTS = 1405, ERRCODE = 1502, PANIC = 1503, ICMD = 1501, FWSIZE = 1932, J = 1934,
			SCTrace0 = 1900, SCAddress0 = 1901, SCIndex0 = 1902, SCPreTrig = 1916, SCStatus = 1917, SCSweep = 1918,
			SCTrigThres = 1919, SCTrigChan = 1920, SCTrigSlope = 1921, SCStart = 1923, SCStop = 1924, SCBufferSize = 1926;

		static readonly double[][] values = new double[Tables][];
		static readonly Dictionary<int, string>[] strings = new Dictionary<int, string>[Tables];
		static readonly Task[][] tasks = new Task[Tables][];
		static double[] saved;
		static Dictionary<int, string> savedStrings;
		static bool initDone;
		static int port, commandPolls;

		// motion state: commanded/feedback position (counts), velocity (rpm), current (A)
		static readonly Stopwatch clock = Stopwatch.StartNew();
		static long tick;
		static double pcmd, pfb, vcmd, vfb, icmd, jogVel, target, moveVel;
		static bool moving;
		static double stepT1, stepV1, stepT2, stepV2, stepTime = -1;
		// Recorder (paraOC 1900-1926), 4 channels c = 0..3:
		//   SCTrace c (1900+4c) signal: 0 position command, 1 position feedback, 2 position error, 3 velocity command,
		//   4 velocity feedback, 5 velocity error, 6 current command, 7 current feedback (frmScope's constants).
		//   SCBufferSize 1926 samples (<= 2048), one every SCSweep 1918 ticks of 250 us. SCTrigChan 1920: 0..3 waits for
		//   that channel to cross SCTrigThres 1919 (SCTrigSlope 1921: 1 rising, 0 falling) keeping SCPreTrig 1916 samples
		//   before it, 4 records at once. SCStart 1923 <- 1 arms, SCStop 1924 <- 1 aborts.
		//   SCStatus 1917: 0 idle, 1 waiting for trigger, 2 recording, 3 done. Read back: SCIndex c (1902+4c) <- sample
		//   number, then SCAddress c (1901+4c) gives that sample of channel c.
		static readonly double[,] rec = new double[Samples, 4];
		static readonly double[] pre = new double[4];
		static int recStatus, recCount, recWanted, recSweep, recDivider, recTrigChan;
		static double lastTrig = double.NaN;

		static SimDrive()
		{
			for (int t = 0; t < Tables; t++) { values[t] = new double[TableSize]; strings[t] = new Dictionary<int, string>(); tasks[t] = new Task[TaskCount]; }
			LoadDefaults();
			saved = (double[])values[0].Clone();
			savedStrings = new Dictionary<int, string>(strings[0]);
		}

		static void LoadDefaults()
		{
			for (int i = 0; i < TableSize; i++) values[0][i] = ParamDesc.Get(i).Default;
			strings[0].Clear();
			pcmd = pfb = vcmd = vfb = icmd = jogVel = 0; moving = false; stepTime = -1; recStatus = 0;
		}

		// ---- link ----
		public static int Init(int addr) { initDone = addr >= 0 && addr <= 127; return initDone ? 1 : 0; }
		public static int UseComPortSettings(int p) { port = p; return p > 0 ? 1 : 0; }
		public static int ClosePort() { port = 0; return 1; }
		public static int Linked()
		{
			string where = Environment.GetEnvironmentVariable("SIMDRIVE_PORT");
			if (string.IsNullOrEmpty(where)) where = "COM1";
			return initDone && port > 0 && string.Equals("COM" + port, where.Trim(), StringComparison.OrdinalIgnoreCase) ? 1 : 0;
		}
		public static int Ping(out string msg)
		{
			int ok = Linked();
			msg = ok == 1 ? "Drive present on COM" + port : "No drive answers on COM" + port;
			return ok;
		}
		public static string ErrorText(int code)
		{
			switch (code)
			{
				case 1: return "OK";
				case NoLink: return "No response from the drive";
				case OutOfRange: return "Value out of range";
				case ReadOnly: return "Parameter is read-only";
				case BadIndex: return "Invalid index";
				case NotEnabled: return "Drive is not enabled";
				case NoFile: return "Firmware file cannot be read";
				default: return "Error " + code;
			}
		}
		static int Check(int node) { return node < 0 || node >= Tables ? BadIndex : node == 0 ? (Linked() == 1 ? 1 : NoLink) : 1; }

		// ---- parameters ----
		public static int GetValue(int node, int idx, out double value)
		{
			value = 0;
			int ok = Check(node);
			if (ok != 1) return ok;
			if (idx < 0 || idx >= TableSize) return 1;
			if (node == 0) { Advance(); value = Live(idx); } else value = values[node][idx];
			return 1;
		}

		static double Live(int idx)
		{
			switch (idx)
			{
				case PFB: return Math.Round(pfb);
				case PE: return Math.Round(pcmd - pfb);
				case V: return vfb;
				case VCMD: return vcmd;
				case I: return icmd * 0.98;
				case ICMD: return icmd;
				case SCStatus: return recStatus;
				case SCAddress0: case SCAddress0 + 4: case SCAddress0 + 8: case SCAddress0 + 12:
					int k = (int)values[0][idx + 1];
					return k >= 0 && k < Samples ? rec[k, (idx - SCAddress0) / 4] : 0;
				default: return values[0][idx];
			}
		}

		public static int PutValue(int node, int idx, double value)
		{
			int ok = Check(node);
			if (ok != 1) return ok;
			if (idx < 0 || idx >= TableSize) return BadIndex;
			if (node != 0) { values[node][idx] = value; return 1; }	// offline tables are plain storage; the drive checks
			ParamDesc.Desc d = ParamDesc.Get(idx);
			if (value < d.Min || value > d.Max) return OutOfRange;
			if (d.Type != 6) value = Math.Round(value);
			if (d.ReadOnly) return ReadOnly;
			Advance();
			bool enabled = ((int)values[0][STATUS] & 3) == 0;
			switch (idx)
			{
				case J: case MJOG:
					if (!enabled) return NotEnabled;
					jogVel = idx == J ? value : values[0][VJOG]; moving = false; stepTime = -1;
					break;
				case STOP: jogVel = 0; moving = false; stepTime = -1; break;
				case SETREF: pcmd -= Math.Round(pfb); pfb -= Math.Round(pfb); break;
				case MH:	// homing type 0: the present position becomes the home position ROFFS
					if (!enabled) return NotEnabled;
					double home = values[0][ROFFS] - Math.Round(pfb);
					pcmd += home; pfb += home; jogVel = 0; moving = false; stepTime = -1;
					break;
				case MOVE:
					if (!enabled) return NotEnabled;
					Task t = tasks[0][(int)value];
					target = (t.C & 1) == 0 ? t.P : pcmd + t.P;
					moveVel = Math.Abs((double)t.V);
					moving = true; jogVel = 0; stepTime = -1;
					break;
				case LOAD: Reload(); break;
				case RSTVAR: LoadDefaults(); saved = (double[])values[0].Clone(); savedStrings.Clear(); values[0][STAT] = (int)values[0][STAT] | 0x40; return 1;
				case CLRFAULT: values[0][PANIC] = values[0][ERRCODE] = values[0][ERRBU] = values[0][ERROC] = values[0][WARN] = 0; break;
				case SCStart: StartRecorder(); break;
				case SCStop: recStatus = 0; break;
			}
			values[0][idx] = value;
			if (d.PowerUp) values[0][STAT] = (int)values[0][STAT] | 0x40;
			return 1;
		}

		public static int GetString(int node, int idx, out string value)
		{
			value = "";
			int ok = Check(node);
			if (ok == 1 && strings[node].ContainsKey(idx)) value = strings[node][idx];
			return ok;
		}
		public static int PutString(int node, int idx, string value)
		{
			int ok = Check(node);
			if (ok == 1) strings[node][idx] = value ?? "";
			return ok;
		}

		public static int Describe(int idx, out string name, out byte type, out uint deflt, out uint min, out uint max, out uint value, out uint attr, out string unit)
		{
			ParamDesc.Desc d = ParamDesc.Get(idx);
			double v;
			int ok = GetValue(0, idx, out v);
			name = d.Name; type = d.Type; unit = d.Unit;
			deflt = Raw(d.Default, d.Type); min = Raw(d.Min, d.Type); max = Raw(d.Max, d.Type); value = Raw(v, d.Type);
			attr = (d.Hidden ? 0x10u : 0) | (d.ReadOnly ? 0x01u : 0);
			return ok;
		}

		// the drive's raw 32-bit word for a value of the given type (6 = float bits, signed types two's complement)
		static uint Raw(double v, byte type)
		{
			if (type == 6) return BitConverter.ToUInt32(BitConverter.GetBytes((float)v), 0);
			v = Math.Max(Math.Min(Math.Round(v), uint.MaxValue), int.MinValue);
			return v < 0 ? unchecked((uint)(int)v) : (uint)v;
		}

		// ---- motion tasks ----
		public static int PutTask(int node, int task, Task t)
		{
			int ok = Check(node);
			if (ok != 1) return ok;
			if (task < 0 || task >= TaskCount) return BadIndex;
			tasks[node][task] = t;
			return 1;
		}
		public static int GetTask(int node, int task, out Task t)
		{
			t = new Task();
			int ok = Check(node);
			if (ok != 1) return ok;
			if (task < 0 || task >= TaskCount) return BadIndex;
			t = tasks[node][task];
			return 1;
		}

		// ---- bulk ----
		public static int DownloadParams(int node, int block)
		{
			int ok = Check(node) == 1 ? Check(0) : Check(node);
			if (ok != 1) return ok;
			if (block < 0 || block > 7) return BadIndex;
			int n = TableSize / 8;
			for (int i = block * n; i < (block + 1) * n; i++)
				if (!ParamDesc.Get(i).ReadOnly && !ParamDesc.Get(i).Command && values[0][i] != values[node][i]) PutValue(0, i, values[node][i]);
			if (block == 7) foreach (KeyValuePair<int, string> s in strings[node]) strings[0][s.Key] = s.Value;
			return 1;
		}
		public static int DownloadTasks(int node, int first, int last)
		{
			int ok = Check(node) == 1 ? Check(0) : Check(node);
			if (ok != 1) return ok;
			for (int i = Math.Max(first, 0); i <= last && i < TaskCount; i++) tasks[0][i] = tasks[node][i];
			return 1;
		}

		// ---- drive state ----
		public static int SetEnabled(bool on)
		{
			int ok = Check(0);
			if (ok != 1) return ok;
			Advance();
			int s = (int)values[0][STATUS];
			if (on && ((s & 1) != 0 || values[0][PANIC] != 0 || values[0][ERRCODE] != 0)) return NotEnabled;
			values[0][STATUS] = on ? s & ~2 : s | 2;
			if (!on) { jogVel = 0; moving = false; stepTime = -1; }
			return 1;
		}

		public static int StatusVariables(uint[] st)
		{
			int ok = Check(0);
			if (ok != 1) return ok;
			Advance();
			st[0] = Raw(Math.Round(pfb), 5); st[1] = Raw(Math.Round(pcmd), 5);
			st[2] = Raw(vfb, 6); st[3] = Raw(vcmd, 6); st[4] = Raw(icmd, 6);
			int[] from = { STATUS, STAT, PANIC, ERRCODE, INPUTS, OUTPUTS, ERRBU, ERROC, WARN };
			for (int i = 0; i < from.Length && i + 5 < st.Length; i++) st[i + 5] = Raw(values[0][from[i]], 4);
			return 1;
		}

		public static int Save()
		{
			int ok = Check(0);
			if (ok != 1) return ok;
			saved = (double[])values[0].Clone();
			savedStrings = new Dictionary<int, string>(strings[0]);
			commandPolls = 3;
			return 1;
		}
		// NV memory back into the live table; the drive's own state words stay as they are
		static void Reload()
		{
			double status = values[0][STATUS], stat = values[0][STAT];
			Array.Copy(saved, values[0], TableSize);
			strings[0] = new Dictionary<int, string>(savedStrings);
			values[0][STATUS] = status; values[0][STAT] = stat;
		}
		public static ushort CommandStatus() { return (ushort)(commandPolls > 0 ? commandPolls-- : 0); }

		public static int Coldstart()
		{
			int ok = Check(0);
			if (ok != 1) return ok;
			Reload();
			values[0][STAT] = (int)values[0][STAT] & ~0x40;
			values[0][STATUS] = (int)values[0][STATUS] | 2;
			pcmd = pfb = vcmd = vfb = icmd = jogVel = 0; moving = false; stepTime = -1; recStatus = 0;
			tick = (long)(clock.Elapsed.TotalSeconds / Dt);
			return 1;
		}

		// the drive takes the firmware image; it runs after the next coldstart
		public static int Firmware(string file, out string msg)
		{
			int ok = Check(0);
			if (ok == 1 && !File.Exists(file)) ok = NoFile;
			if (ok != 1) { msg = ErrorText(ok); return ok; }
			values[0][FWSIZE] = saved[FWSIZE] = new FileInfo(file).Length;	// kept through the coldstart that runs it
			values[0][STAT] = (int)values[0][STAT] | 0x40;
			msg = "The drive took " + values[0][FWSIZE] + " bytes of firmware.";
			return 1;
		}

		public static void Step(short t1, float v1, short t2, float v2)
		{
			if (Check(0) != 1 || ((int)values[0][STATUS] & 3) != 0) return;
			Advance();
			stepT1 = t1 / 1000.0; stepV1 = v1; stepT2 = t2 / 1000.0; stepV2 = v2; stepTime = 0; jogVel = 0; moving = false;
		}

		// ---- motion model: catch up in 250 us ticks to the wall clock ----
		static void Advance()
		{
			long now = (long)(clock.Elapsed.TotalSeconds / Dt);
			if (now - tick > 40000) tick = now - 40000;	// at most 10 s are simulated in one catch-up
			for (; tick < now; tick++) Tick();
		}

		static void Tick()
		{
			bool enabled = ((int)values[0][STATUS] & 3) == 0;
			double cpr = values[0][PGEARO] > 0 && values[0][PGEARI] > 0 ? values[0][PGEARI] / values[0][PGEARO] : 4096;
			double v = 0;
			if (enabled)
			{
				if (stepTime >= 0)
				{
					v = stepTime < stepT1 ? stepV1 : stepTime < stepT1 + stepT2 ? stepV2 : 0;
					stepTime = stepTime < stepT1 + stepT2 ? stepTime + Dt : -1;
				}
				else if (moving)
				{
					double left = target - pcmd, per = moveVel / 60 * cpr * Dt;
					if (moveVel == 0) { pcmd = target; moving = false; }
					else if (Math.Abs(left) <= per) { v = left / (cpr * Dt) * 60; moving = false; }	// the last part step, so the feedback follows it
					else v = Math.Sign(left) * moveVel;
				}
				else v = jogVel;
			}
			double vlast = vfb;
			vcmd = v;
			pcmd += vcmd / 60 * cpr * Dt;
			vfb += (vcmd - vfb) * Dt / 0.004;	// velocity loop as a 4 ms lag
			if (Math.Abs(vfb - vcmd) < 1e-6) vfb = vcmd;
			pfb += vfb / 60 * cpr * Dt;
			if (enabled && Math.Abs(pcmd - pfb) > values[0][PEMAX])	// following error fault: the drive disables
			{ values[0][ERRCODE] = (int)values[0][ERRCODE] | 4; values[0][STATUS] = (int)values[0][STATUS] | 2; jogVel = 0; moving = false; }
			if (!enabled) pcmd = pfb;
			double ilim = values[0][DIPEAK] * values[0][ILMTP] / 100;
			icmd = enabled ? Math.Max(-ilim, Math.Min(ilim, (vfb - vlast) / Dt * 0.001 + vfb * 0.0005)) : 0;
			Record();
		}

		// ---- recorder ----
		static void StartRecorder()
		{
			recWanted = Math.Max(1, Math.Min(Samples, (int)values[0][SCBufferSize]));
			recSweep = Math.Max(1, (int)values[0][SCSweep]);
			recCount = 0; recDivider = 0; lastTrig = double.NaN;
			recTrigChan = (int)values[0][SCTrigChan];
			recStatus = recTrigChan >= 0 && recTrigChan < 4 ? 1 : 2;
		}

		static double Signal(int code)
		{
			switch (code)
			{
				case 0: return Math.Round(pcmd);
				case 1: return Math.Round(pfb);
				case 2: return Math.Round(pcmd - pfb);
				case 3: return vcmd;
				case 4: return vfb;
				case 5: return vcmd - vfb;
				case 6: return icmd;
				case 7: return icmd * 0.98;
				case 8: return values[0][VBUS];
				default: return 0;
			}
		}

		static void Record()
		{
			if (recStatus != 1 && recStatus != 2) return;
			if (++recDivider < recSweep) return;
			recDivider = 0;
			for (int c = 0; c < 4; c++) pre[c] = Signal((int)values[0][SCTrace0 + 4 * c]);
			if (recStatus == 1)
			{
				// keep a rolling pre-trigger history until the trigger channel crosses the threshold
				int keep = Math.Max(0, Math.Min(recWanted - 1, (int)values[0][SCPreTrig]));
				if (keep > 0)
				{
					if (recCount == keep) { for (int k = 1; k < keep; k++) for (int c = 0; c < 4; c++) rec[k - 1, c] = rec[k, c]; recCount--; }
					for (int c = 0; c < 4; c++) rec[recCount, c] = pre[c];
					recCount++;
				}
				double x = pre[recTrigChan], level = values[0][SCTrigThres];
				bool hit = !double.IsNaN(lastTrig) && (values[0][SCTrigSlope] != 0 ? lastTrig < level && x >= level : lastTrig > level && x <= level);
				lastTrig = x;
				if (!hit) return;
				recStatus = 2;
				if (keep > 0) return;
			}
			for (int c = 0; c < 4; c++) rec[recCount, c] = pre[c];
			if (++recCount >= recWanted) recStatus = 3;
		}
	}
}
