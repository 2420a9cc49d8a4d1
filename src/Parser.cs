/*
 * Turns text commands into calls on mopsiocode and turns HPGL text into a list of such commands.
 * Execute splits one space-separated command, converts its numbers, calls the matching mopsiocode
 * method and reports success with a "T" or "F" prefix. HPGL splits the text at ';', packs runs of
 * consecutive drawing PD commands into byte blocks through FindRawData, and emits strings whose
 * command names Execute accepts once lowercased. Pen height is tracked in HPGL so setZ is emitted
 * only when it changes.
 */
using System.Collections.Generic;
using System.Linq;

namespace WykresiarkaPC {
  public static class Parser {
    public static string Execute(string command) {
      // guiinfo stays false for the whole call and is set back to true at the end on both paths,
      // because the catch handles every exception.
      mopsiocode.guiinfo = false;
      string returnInfo = "";

      try {
        string[] commands = command.Split(' ');
        // Lowercasing lets the mixed-case names that HPGL emits, such as "selectPen" and "setZ",
        // match these comparisons.
        string cmd = commands[0].ToLower();
        // Consecutive spaces leave empty tokens in args, which then fail to parse as numbers.
        string[] args = new string[commands.Length - 1]; System.Array.Copy(commands, 1, args, 0, commands.Length - 1);

        if (cmd == "returnxy") mopsiocode.returnXY();
        else if (cmd == "setz") mopsiocode.setZ(byte.Parse(args[0]));
        else if (cmd == "setxy") { 
          // The float is multiplied by Settings.scale and truncated; with a scale of 10, an
          // argument of 12.57 gives 125.
          ushort x = (ushort)(float.Parse(args[0]) * Settings.scale);
          ushort y = (ushort)(float.Parse(args[1]) * Settings.scale);
          mopsiocode.setXY(x, y);
        }
        else if (cmd == "_setxy") { 
          // Unlike setxy, these values are used unchanged as plotter steps.
          ushort x = ushort.Parse(args[0]);
          ushort y = ushort.Parse(args[1]);
          mopsiocode.setXY(x, y);
        }
        else if (cmd == "getz") returnInfo = mopsiocode.getZ() == 1 ? "1 (raised)" : "0 (lowered)";
        else if (cmd == "getxy") { var xy = mopsiocode.getXY(); returnInfo = (xy.X / Settings.scale).ToString("0.00") + " ; " + (xy.Y / Settings.scale).ToString("0.00") + "mm (" + xy.X + ";" + xy.Y + ")"; }
        else if (cmd == "setpowermode") mopsiocode.setPowerMode(byte.Parse(args[0]));
        else if (cmd == "setrawxy") { 
          // Each point takes four bytes, so a count that is not a multiple of 4 fails before
          // anything is sent.
          if (args.Length % 4 != 0) throw new System.Exception("Wrong number of arguments");
          var data = new List<byte>(); foreach (string t in args) { data.Add(byte.Parse(t)); }
          mopsiocode.setRawXY(data);
        }
        else if (cmd == "selectpen") mopsiocode.selectPen();
        else if (cmd == "rect") { ushort x = (ushort)(float.Parse(args[0]) * Settings.scale); ushort y = (ushort)(float.Parse(args[1]) * Settings.scale); ushort w = (ushort)(float.Parse(args[2]) * Settings.scale); ushort h = (ushort)(float.Parse(args[3]) * Settings.scale); mopsiocode.rect(x, y, w, h); }
        else if (cmd == "arc") { ushort x = (ushort)(float.Parse(args[0]) * Settings.scale); ushort y = (ushort)(float.Parse(args[1]) * Settings.scale); ushort r = (ushort)(float.Parse(args[2]) * Settings.scale); ushort startAngle = (ushort)float.Parse(args[3]); ushort endAngle = (ushort)float.Parse(args[4]); byte segments = (byte)float.Parse(args[5]); mopsiocode.arc(x, y, r, startAngle, endAngle, segments); }
        else if (cmd == "text") { ushort x = (ushort)(float.Parse(args[0]) * Settings.scale); ushort y = (ushort)(float.Parse(args[1]) * Settings.scale); byte scaleX = (byte)float.Parse(args[2]); byte scaleY = (byte)float.Parse(args[3]); string text = ""; for (int i = 4; i < args.Length; i++) text += args[i] + ' '; text = text.Substring(0, text.Length - 1); mopsiocode.text(x, y, text, scaleX, scaleY); }
        else throw new System.Exception("Unknown command");

        // Reached only when no step above threw; an unknown command, a missing argument, an
        // unparsable number or a text command with no words after scaleY (Substring with length
        // -1) all go to the catch.
        returnInfo = "T" + returnInfo;
      }
      catch {
        // Text set before the failure, if any, is kept after the "F".
        returnInfo = "F" + returnInfo;
      }

      mopsiocode.guiinfo = true;
      return returnInfo;
    } 

    public static string[] HPGL(string text) { 
      List<string> commands = new List<string>(); 
      string[] splitByCommands = GetCommands(text);
      RawDataInfo[] rawdata = FindRawData(splitByCommands);

      int index = 0;
      // The pen counts as raised at the start, so the first drawing command emits "setZ 0".
      bool isRaised = true;

      // Every list starts with this preamble and ends with powering down, after raising the pen if
      // it is still lowered.
      commands.Add("selectPen"); 
      commands.Add("returnXY");
      commands.Add("setPowerMode 1");

      while (index < splitByCommands.Length) {
        string cmd = GetCmd(splitByCommands[index]);
        string[] args = GetArgs(splitByCommands[index]); 

        int rd = 0; 
        // Linear search for a packed block whose run begins at the current command; rd equals
        // rawdata.Length when there is none.
        for (; rd < rawdata.Length; rd++) { 
          if (rawdata[rd].start == index) {
            break;
          }
        }
        if (rd < rawdata.Length) { 
          if (isRaised) { commands.Add("setZ 0"); isRaised = false; }

          // A block holding the points (1000,20) and (5,6) becomes "setRawXY 3 232 0 20 0 5 0 6".
          string cmset = "setRawXY";
          foreach (byte t in rawdata[rd].data)
            cmset += ' ' + t.ToString();

          // Skips exactly the PD commands already folded into the block.
          while (index < splitByCommands.Length && IsDrawnPD(splitByCommands[index])) index++;

          commands.Add(cmset); 
        } 
        else { 
          if (cmd == "PU") { 
            if (isRaised == false) { commands.Add("setZ 1"); isRaised = true; }

            // HPGL coordinates are already in plotter steps, so the unscaled "_setXY" is used.
            // A command may list several X,Y pairs; the head moves through each in turn.
            for (int a = 0; a + 1 < args.Length; a += 2) commands.Add("_setXY " + args[a] + ' ' + args[a + 1]); 

            index++; 
          }
          else if (cmd == "PD") { 
            if (isRaised) { commands.Add("setZ 0"); isRaised = false; }

            for (int a = 0; a + 1 < args.Length; a += 2) commands.Add("_setXY " + args[a] + ' ' + args[a + 1]);

            index++; 
          } 
          else if (cmd == "SP") { 
            commands.Add("selectPen"); 
            // After a pen change the tracker treats the pen as raised, so the next PD emits "setZ
            // 0" again.
            isRaised = true;
            index++; 
          }
          else index++;
        } 
      }

      if (!isRaised) commands.Add("setZ 1");
      commands.Add("setPowerMode 0");
      return commands.ToArray(); 
    }

    private static string[] GetCommands(string text) { 
      List<string> cmds = text.Split(';').ToList();
      // Drops a leading "IN;SP…" pair; text without a ';' has one segment, so this check fails
      // when cmds[1] is read.
      if (GetCmd(cmds[0]) == "IN" && GetCmd(cmds[1]) == "SP") { 
        cmds.RemoveAt(0);
        cmds.RemoveAt(0);
      }
      // A closing ';' leaves an empty last segment, removed here.
      if (cmds[cmds.Count - 1] == "") cmds.RemoveAt(cmds.Count - 1);
      return cmds.ToArray(); 
    }

    private static string GetCmd(string command) {
      // Segments shorter than two characters, such as the empty one between ";;", make Substring
      // throw.
      return command.Substring(0, 2);
    }
    private static string[] GetArgs(string command) { 
      // "PD10,20" gives {"10","20"}; a bare "PD" gives {""}, one element, which IsDrawnPD rejects.
      string args = command.Substring(2); 
      return args.Split(','); 
    }

    /// <summary>
    /// A PD command that lists at least one X,Y pair. A PD without coordinates only lowers the pen.
    /// </summary>
    private static bool IsDrawnPD(string command) {
      return GetCmd(command) == "PD" && GetArgs(command).Length > 1;
    }

    /// <summary>
    /// Finds runs of two or more consecutive PD commands with coordinates and packs each of their
    /// points as 4 bytes: x high, x low, y high, y low. For example, PD1000,20 gives 3, 232, 0, 20.
    /// </summary>
    private static RawDataInfo[] FindRawData(string[] commands) {
      List<RawDataInfo> raw = new List<RawDataInfo>();
      // currentSeqIndex is the block being filled; counting is the length of the current run and
      // is reset by any command that is not a drawing PD.
      int currentSeqIndex = -1; 
      int counting = 0;
      for (int i = 0; i < commands.Length; i++) {
        if (IsDrawnPD(commands[i])) { 
          bool nextIsPD = i + 1 < commands.Length && IsDrawnPD(commands[i + 1]);
          bool prevIsPD = i > 0 && IsDrawnPD(commands[i - 1]);
          // A block is opened only at the first command of a run; with PD1,2;PD3,4;PU the block
          // starts at 0 and receives 8 bytes.
          if (nextIsPD && counting == 0) { raw.Add(new RawDataInfo(i, new List<byte>())); currentSeqIndex++; } 
          // A lone drawing PD with no drawing PD beside it is not packed and is sent by HPGL as
          // "_setXY" moves.
          if (nextIsPD || prevIsPD) {
            string[] args = GetArgs(commands[i]); 
            for (int a = 0; a + 1 < args.Length; a += 2) {
              int x = int.Parse(args[a]); 
              int y = int.Parse(args[a + 1]);
              raw[currentSeqIndex].data.Add((byte)(x >> 8)); 
              raw[currentSeqIndex].data.Add((byte)(x)); 
              raw[currentSeqIndex].data.Add((byte)(y >> 8)); 
              raw[currentSeqIndex].data.Add((byte)(y)); 
            }
            counting++;
          }
        }
        else counting = 0; 
      }
      return raw.ToArray(); 
    }
  }

  /// <summary>
  /// One packed run: start is the index in the split command array of its first PD, data its
  /// four-byte points.
  /// </summary>
  public class RawDataInfo {
    public int start = 0;
    public List<byte> data = new List<byte>();

    public RawDataInfo(int Start, List<byte> Data) { start = Start; data = Data; }
  }
}
