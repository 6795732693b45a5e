// Stand-in for the servo drive's communication library (COMM4000COMLib): the simulated drive's parameter descriptions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace COMM4000COMLib
{
	// Read from the embedded data file params.txt: index;name;type;min;max;unit;default;flags
	// (type 0 u8, 1 s8, 2 u16, 3 s16, 4 u32, 5 s32, 6 float; flags: h hidden, r read-only, p power-up = coldstart needed,
	// c command = acts when written, not part of a configuration).
	// An index missing from the file is a hidden s32 parameter "P<index>" with the full s32 range.
	internal static class ParamDesc
	{
		public class Desc { public string Name, Unit = ""; public byte Type = 5; public double Min = int.MinValue, Max = int.MaxValue, Default; public bool Hidden, ReadOnly, PowerUp, Command; }

		static readonly Dictionary<int, Desc> byIndex = new Dictionary<int, Desc>();
		static readonly Dictionary<string, int> byName = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

		static ParamDesc()
		{
			using (Stream s = typeof(ParamDesc).Assembly.GetManifestResourceStream("COMM4000COMLib.params.txt"))
			using (StreamReader r = new StreamReader(s))
				for (string line; (line = r.ReadLine()) != null; )
				{
					string[] f = line.Split(';');
					if (line.Trim() == "" || line.StartsWith("#") || f.Length < 7) continue;
					int idx = int.Parse(f[0]);
					string flags = f.Length > 7 ? f[7] : "";
					byIndex[idx] = new Desc { Name = f[1].Trim(), Type = byte.Parse(f[2]), Min = Num(f[3]), Max = Num(f[4]), Unit = f[5].Trim(), Default = Num(f[6]),
						Hidden = flags.Contains("h"), ReadOnly = flags.Contains("r"), PowerUp = flags.Contains("p"), Command = flags.Contains("c") };
					byName[f[1].Trim()] = idx;
				}
		}

		static double Num(string s) { return double.Parse(s.Trim(), CultureInfo.InvariantCulture); }

		public static Desc Get(int idx)
		{
			Desc d;
			return byIndex.TryGetValue(idx, out d) ? d : new Desc { Name = "P" + idx, Hidden = true };
		}

		// An empty name is found as index 0, which the program takes for an unselected parameter box.
		public static int Find(string name, out int idx)
		{
			if (name != null && byName.TryGetValue(name.Trim(), out idx)) return 1;
			idx = 0;
			return string.IsNullOrEmpty(name) || name.StartsWith("P") && int.TryParse(name.Substring(1), out idx) ? 1 : 0;
		}
	}
}
