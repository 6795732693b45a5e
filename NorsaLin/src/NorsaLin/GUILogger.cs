/*
 * Writes text lines to S200OCTools.log, a relative path resolved against the process's current
 * directory. init_logger creates or truncates the file and writes a timestamped header, so call it
 * first for a fresh log. The other methods open the file in append mode, write one line and close
 * it, so no writer stays open between calls.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace NorsaLin
{
    public class GUILogger
    {
        
        public GUILogger()
        {
            
        }

        public void init_logger()
        {
 

            // Without the append flag the constructor overwrites any earlier log content.
            StreamWriter sw = new StreamWriter("S200OCTools.log");
            sw.WriteLine("S200 OC Tools Logger:  " + System.DateTime.Now.ToString());
            sw.Close();

        }

        public void logmsg(string formname, string msg)
        {
  

            StreamWriter sw = new StreamWriter("S200OCTools.log",true);
            sw.WriteLine(formname + ": " + msg );
            sw.Close();

        }
        public void logparam(string formname, string msg, int param1)
        {
  

            StreamWriter sw = new StreamWriter("S200OCTools.log",true);
            // The number follows msg directly, so msg "count=" and param1 5 produce "count=5".
            sw.WriteLine(formname + ": " + msg + param1.ToString());
            sw.Close();

        }
        public void logstatus(string formname, string msg, int param1)
        {
  

            StreamWriter sw = new StreamWriter("S200OCTools.log", true);
            // The line is prefixed with the current time instead of formname.
            sw.WriteLine(DateTime.Now.ToString() + ": " + msg + param1.ToString());
            sw.Close();

        }
        public void logparams(string formname, string msg1, int param1, string msg2, int param2)
        {


            StreamWriter sw = new StreamWriter("S200OCTools.log", true);
            sw.WriteLine(formname + ": " + msg1 + param1.ToString() + " " + msg2 + param2.ToString());
            sw.Close();

        }

        public void logparamBool(string formname, string msg, bool param1)
        {
  

            StreamWriter sw = new StreamWriter("S200OCTools.log",true);
            sw.WriteLine(formname + ": " + msg + param1.ToString());
            sw.Close();

        }

        public void logparamsBool(string formname, string msg1, bool param1, string msg2, bool param2)
        {


            StreamWriter sw = new StreamWriter("S200OCTools.log", true);
            // No separator is added between the parts, so msg1 "a=" with true gives "a=True".
            sw.WriteLine(formname + ": " + msg1 + param1.ToString() + msg2 + param2.ToString());
            sw.Close();

        }
    }

}
