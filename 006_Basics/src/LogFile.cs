/*
 * Keeps one shared log file that each of its writers fills. Each write goes straight to disk.
 * Instance creates the file on first use. NewInstance and SetInstance close the current file
 * before opening a new one, and they count how many have been opened.
 */
using System;
using System.IO;

namespace Basics
{
    public class LogFile
    {
        protected StreamWriter writer;
        protected FileInfo currentFileInfo;
        protected static LogFile instance = null;
        protected static int instanceCount = 0;

        public static LogFile Instance
        {
            get
            {
                if (instance == null)
                    {
                        NewInstance();
                }
                return instance;
            }
        }

        public static void NewInstance ()
        {
            // The name comes from the counter. The first file is "log.txt", and later ones are
            // "log1.txt", "log2.txt" and so on.
            NewInstance ("log" + (instanceCount>0?instanceCount.ToString():"") + ".txt");
        }

        public static void NewInstance (string name)
        {
			if (instance!=null) {
				instance.writer.Flush();
				instance.writer.Close();
			}
            instance = new LogFile (name, true);
            instanceCount ++;
        }

		public static void SetInstance (string fullDirectoryName)
		{
			if (instance!=null) {
				instance.writer.Flush();
				instance.writer.Close();
			}
			// Unlike NewInstance, the argument is used as the file path exactly as given, not
			// joined to the working directory.
			instance = new LogFile (fullDirectoryName, false);
			instanceCount ++;
		}

		public static bool Active
		{
			get {
				return (instance!=null);
			}
		}

		public LogFile(string filename, bool useWorkingDirectory)
		{
			// A null filename skips the working directory, and "" + turns it into an empty string.
			currentFileInfo = new FileInfo (useWorkingDirectory && filename != null ? Path.Combine(Environment.CurrentDirectory, filename) : "" + filename);
			// FileInfo.Create makes a new file or empties an existing one.
			writer = new StreamWriter (currentFileInfo.Create());
			writer.AutoFlush = true;
		}

        public void LocalWriteLine (string line)
        {
			writer.WriteLine (line);
        }

        public void LocalClose ()
        {
			writer.Flush();
            writer.Close ();
        }

		public static void WriteLine (string line)
		{
			// Goes through Instance, so writing before any file exists creates the default log.
			Instance.writer.WriteLine (line);
		}

        /// <summary>
        /// Flush and Close can throw if the writer was already closed, so errors are ignored here.
        /// </summary>
        ~LogFile() {
            try {
                writer.Flush();
                writer.Close();
            }
            catch (Exception) {
            }
        }

        public FileInfo FileInfo
        {
            get {
                return currentFileInfo;
            }
        }
    }
}
