using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;


namespace Basics
{
    /// <summary>
    /// Summary description for CommandLineProcess.
	///</summary>
	public class CommandLineProcess
	{
        /// <summary>
        /// Use this string arg in cmd.exe to turn echo off during command output
        /// </summary>
        protected const string m_cstrEchoOff = "echo off";
        /// <summary>
        /// Use this string arg in cmd.exe to terminate the command window after the command has finished
        /// </summary>
        protected const string m_cstrExit = "exit";

        //-----------------------------------------------------
        //events and event sub classes

        public enum OutputType { None, StdOut, StdErr };

		/// <summary>
		/// The argument classes below fall back to the Undefined* values when no time or code is
		/// supplied.
		/// </summary>
		public delegate void StartedEventHandler (object sender, StartedEventArgs e);
		public event StartedEventHandler Started;
		public class StartedEventArgs : EventArgs
		{                
			public readonly DateTime StartTime;

			public StartedEventArgs() { StartTime = UndefinedTimeValue; }
			public StartedEventArgs(DateTime time) { StartTime = time; }
		}

		/// <summary>
		/// Raised when the Command Process has finished executing the command.
		/// </summary>
		public delegate void ExitedEventHandler (object sender, ExitedEventArgs e);
		public event ExitedEventHandler Exited;
		public class ExitedEventArgs : EventArgs
		{
			public readonly int ExitCode;
			public readonly DateTime ExitTime;

			/// <summary>
			/// The parameterless form is raised when the exit code or exit time could not be read.
			/// </summary>
			public ExitedEventArgs() { ExitCode = UndefinedCodeValue; ExitTime = UndefinedTimeValue; }
			public ExitedEventArgs(int code, DateTime time) {ExitCode = code; ExitTime = time; }
			public ExitedEventArgs(int code) {ExitCode = code; ExitTime = UndefinedTimeValue; }
			public ExitedEventArgs(DateTime time) { ExitCode = UndefinedCodeValue; ExitTime = time; }
		}

		public delegate void AbortedEventHandler (object sender, AbortedEventArgs e);
		public event AbortedEventHandler Aborted;
		public class AbortedEventArgs : EventArgs
		{                
			public readonly DateTime AbortTime;

			public AbortedEventArgs() { AbortTime = UndefinedTimeValue; }
			public AbortedEventArgs(DateTime time) { AbortTime = time; }
		}

		/// <summary>
		/// Occurs when the cmdline changed.  Currently only applies to 'Command' and 'useComSpec'
		/// </summary>
		public delegate void CmdLineChangedEventHandler (object sender, CmdLineChangedEventArgs e);
		public event CmdLineChangedEventHandler CmdLineChanged;
		public class CmdLineChangedEventArgs : EventArgs
		{
			public readonly string Text;
			public readonly bool UseComSpec;
		
			/// <summary>
			/// Text is CommandLine, so it is null whenever no command is set.
			/// </summary>
			public CmdLineChangedEventArgs() { Text = null; UseComSpec = false; }
			public CmdLineChangedEventArgs(string text) { Text = text; UseComSpec = false; }
			public CmdLineChangedEventArgs(string text, bool useComSpec) 
						{ Text = text; UseComSpec = useComSpec; }
		}

		public delegate void ClosedEventHandler (object sender, ClosedEventArgs e);
		public event ClosedEventHandler Closed;
		public class ClosedEventArgs : EventArgs
		{                
			public readonly DateTime CloseTime;

			public ClosedEventArgs() { CloseTime = UndefinedTimeValue; }
			public ClosedEventArgs(DateTime time) { CloseTime = time; }
		}

		public delegate void OutputLineEventHandler (object sender, OutputLineEventArgs e);
		public event OutputLineEventHandler OutputLine;
		public class OutputLineEventArgs : EventArgs
		{                
			public readonly OutputType OutputType;
			public readonly string Text;

			public OutputLineEventArgs(OutputType type,string text) 
				{ this.OutputType = type; Text = text; }
			/// <summary>
			/// Text is null for this form; listeners need to allow for it.
			/// </summary>
			public OutputLineEventArgs(OutputType type) { this.OutputType = type; Text = null; }
		}
		//-----------------------------------------------------

		//Staticmethods/////

		public static string ExecuteCommand(string command, string arguments, bool showDialog)
		{
			// Each call uses its own instance; output builds up in that instance's
			// staticMethodCompiledString.
			CommandLineProcess proc = new CommandLineProcess();

			ExecutingDialog dialog =null;
			if (showDialog)
			{
				dialog = new ExecutingDialog();
				proc.OutputLine += new OutputLineEventHandler(dialog.proc_OutputLine);
				// The static handler runs as well in dialog mode so the collected text can still
				// be returned once the dialog closes.
				proc.OutputLine += new OutputLineEventHandler(proc_OutputLine);
				proc.Exited += new ExitedEventHandler(dialog.proc_Exited);
			}

			else
			{
				// Without a dialog, the Exited handler resumes the thread that is suspended below.
				proc.Exited += new ExitedEventHandler(proc_Exited);
				proc.OutputLine += new OutputLineEventHandler(proc_OutputLine);
			}

			proc.Command = command;
			proc.Arguments = arguments;

			// Start returns false when no command is set or the process cannot be launched; this
			// is turned into an exception.
			if(!proc.Start())
			{
				throw (new InvalidOperationException("Could not start procedure "+command));
			}


			if (showDialog)
			{
                // The dialog is shown modally; its Exited handler closes it, which lets ShowDialog
                // return.
                dialog.text.addLine("Excuting: " + proc.Command + " " + proc.Arguments);
                
                try
                {
                    dialog.ShowDialog();
                    // Output can only be read after ShowDialog returns, which happens once the
                    // process has exited.
                    return proc.staticMethodCompiledString;
                }
                catch (Exception e) // Throws an exception if a modal form already exists.
                {
                    // Detaches the dialog handlers; nothing waits for the exit here, so no exit
                    // handler is attached.
                    Console.WriteLine("Could not show dialog:" + e);
                    proc.OutputLine -= new OutputLineEventHandler(dialog.proc_OutputLine);
                    proc.Exited -= new ExitedEventHandler(dialog.proc_Exited); 
                    return "";
                }
            }
			else
			{
				// Blocks this thread until proc_Exited sees it Suspended and resumes it; the
				// collected output is returned after that.
				System.Threading.Thread.CurrentThread.Suspend();
				return proc.staticMethodCompiledString; 
			}		
		}
		
		/// <summary>
		/// Small resizable tool window holding a single ScrollingText that fills it.
		/// </summary>
		private class ExecutingDialog : Form
		{
			public ScrollingText text;
			
			public ExecutingDialog()
			{
				text = new ScrollingText();
				text.Dock = DockStyle.Fill;
				Controls.Add(text);
				FormBorderStyle = FormBorderStyle.SizableToolWindow;
				Size = new System.Drawing.Size(350,125);
				// The handle is created on the thread that shows the dialog, so handlers can pass work to it.
				CreateHandle();
			}
	
			/// <summary>
			/// Runs on whichever thread raises OutputLine, which is the listener thread or the
			/// process exit callback.
			/// </summary>
			public void proc_OutputLine(object sender, OutputLineEventArgs e)
			{
				if (InvokeRequired)
				{
					BeginInvoke(new OutputLineEventHandler(proc_OutputLine), new object[] { sender, e });
					return;
				}
				Console.WriteLine("Output:"+e.Text);
				text.addLine(e.Text);
			}

			public void proc_Exited(object sender, ExitedEventArgs e)
			{
				// The pause keeps the final output on screen briefly before the window closes.
				System.Threading.Thread.Sleep(1500);
				if (InvokeRequired)
					BeginInvoke(new MethodInvoker(Close));
				else
					Close();
			}
		}

		/// <summary>
		/// Appends each line followed by "\n"; stdout and stderr lines share one string.
		/// </summary>
		private static void proc_OutputLine(object sender, OutputLineEventArgs e)
		{
			CommandLineProcess procRelevent = (CommandLineProcess) sender;
			// Reads and writes the field of whichever instance raised the event, so a handler
			// attached to several processes keeps their outputs apart.
			// stdout and stderr are read on two threads, so the append is locked.
			lock (procRelevent)
				procRelevent.staticMethodCompiledString = procRelevent.staticMethodCompiledString + e.Text+"\n";
		}

		/// <summary>
		/// Polls every 50 ms until the calling thread is really suspended, so Resume is not called
		/// too early.
		/// </summary>
		private static void proc_Exited(object sender, ExitedEventArgs e)
		{
			Console.WriteLine("Has exited?:"+((CommandLineProcess) sender).HasExited);
			// m_callingThread is the thread that constructed the process, which is the thread
			// ExecuteCommand suspends.
			System.Threading.Thread t = ((CommandLineProcess) sender).m_callingThread;
			while ((t.ThreadState & System.Threading.ThreadState.Suspended) == 0)
			{
				System.Threading.Thread.Sleep(50);
			}
			t.Resume();
		}		


        //-----------------------------------------------------
        //fields

        //Output collected for the static ExecuteCommand method
        protected string staticMethodCompiledString = "";
        protected string m_strCommand = null;
        protected string m_strArguments = null;
        /// <summary>
        /// By default the process runs in the application's startup folder; DoStart only applies
        /// this in the non-shell path.
        /// </summary>
        protected string m_strWorkingDirectory = Application.StartupPath;
        protected bool m_bUseComSpec = false;
        /// <summary>
        /// One Process object serves every run of this instance; the Start overloads reuse it.
        /// </summary>
        protected Process m_proc = new Process();
        protected System.Threading.Thread m_threadRec = null;
		protected System.Threading.Thread m_callingThread = null;
        protected System.Text.Encoding m_encOutput = null;
        /// <summary>
        /// Overwritten on every stdout line during re-encoding; the initial 1024-byte array is only
        /// a placeholder.
        /// </summary>
        protected byte[] m_buffer = new byte[1024];

        //internals
		private bool m_bBlockDosOutput = false;
        //-----------------------------------------------------

        //-----------------------------------------------------
        //properties

        /// <summary>
		/// Get or set the command arguments.
        /// </summary>
        public string Arguments  
        {
			get 
            {
				return m_strArguments;
			}
			set
            {
                // Arguments cannot change while running, and cannot be set before a Command
                // exists.
                if (IsRunning) { return; }
                if (Command == null) { return; }
                if (value == m_strArguments) { return; }
				
                if (value != null) 
                {
                    // Blank text given when no arguments are stored is ignored without raising an
                    // event.
                    if ((m_strArguments == null) && (value.Trim() == "")) { return; }
                }
                if ((value != null) && (m_strArguments != null)) 
                {
                    // The comparison ignores case and surrounding whitespace, so a change in case
                    // alone is not stored.
                    if (value.Trim().ToUpper() == m_strArguments.Trim().ToUpper()) { return; }
                }

				if (value != null)
				{
					// Stored trimmed, and all-blank text becomes null, so Arguments is never an
					// empty string.
					if (value.Trim().Length  > 0)
                        m_strArguments = value.Trim();
					else
                        m_strArguments = null;
				}
				else
				{
                    m_strArguments = null;
				}

                // Raised only when the stored value actually changed.
                RaiseCmdLineChangedEvent();
			}
		}

		/// <summary>
        /// Get or set the command.
        /// </summary>
        public string Command 
        {
			get 
            {
                return m_strCommand;
			}
			set
            {
                // Ignored while running; the same trimming and case-insensitive rules as Arguments
                // apply.
                if (IsRunning) { return; }
                if (value == m_strCommand) { return; }

                if (value != null)
                {
                    if ((m_strCommand == null) && (value.Trim() == "")) { return; }
                }
                if ((value != null) && (m_strCommand != null))
                {
                    if (value.Trim().ToUpper() == m_strCommand.Trim().ToUpper()) { return; }
				}
				
				if (value != null)
				{
					if (value.Trim().Length  > 0)
                        m_strCommand = value.Trim();
					else
                        m_strCommand = null;
				}
				else
				{
                    m_strCommand = null;
				}

				// A new command clears the arguments and the shell flag, so they must be set again
				// after Command.
				m_strArguments = null;
                m_bUseComSpec = false; 
                RaiseCmdLineChangedEvent();
			}
        }

        /// <summary>
        /// Gets the entire command line as would be submitted to the dos/os command processor.
        /// </summary>
        public string CommandLine
        {
            get
            {
                // Command followed by a single space and Arguments; this is the exact line sent to
                // the shell and matched against its echo.
                if (Command == null) { return null; }
                string retStr;
                if (Arguments == null) { retStr = Command; }
                else { retStr = Command + " " + Arguments; }
                return retStr;
            }
        }

        /// <summary>
        /// These values mark a field that could not be read or is not yet known.
        /// </summary>
        public static readonly int UndefinedCodeValue = int.MinValue;
		public static readonly DateTime UndefinedTimeValue = DateTime.MinValue;
		public static readonly IntPtr UndefinedHandleValue = IntPtr.Zero;

		/// <summary>
		/// The text encoding as per the user's current os locale settings.
		/// </summary>
		public virtual int DefaultOutputCodepage
		{
			// The OEM code page, used for console output, as opposed to the ANSI code page.
			get { return System.Globalization.CultureInfo.CurrentCulture.TextInfo.OEMCodePage; }
		}
		
		/// <summary>
		/// Gets the exit code from the process.  UndefinedCodeValue if error or not 
        /// yet exited.
        /// </summary>
		public int ExitCode
        {
            get 
            {
				// Process.ExitCode throws until the process has exited, which is mapped to
				// UndefinedCodeValue.
				try {return m_proc.ExitCode;}
				catch {return UndefinedCodeValue;}
            }
		}

        /// <summary>
		/// Gets the time from the process.  UndefinedTimeValue if error or not 
        /// yet exited.
        /// </summary>
		public DateTime ExitTime
		{
			get 
            {
				try {return m_proc.ExitTime;}
				catch {return UndefinedTimeValue;}
			}
		}

		/// <summary>
        /// Gets the native handle of the process.  UndefinedHandleValue if error 
        /// or not started.
        /// </summary>
        public IntPtr Handle 
        {
			get 
            {
                // Throws before start or after Close; Close relies on this to detect that nothing
                // has been started.
                try {return m_proc.Handle;}
                catch {return UndefinedHandleValue;}
			}
        }

		/// <summary>
		///	Gets true if process has exited; false if a problem occurs with it.
		/// </summary>
		public bool HasExited 
		{
			get 
			{
                // Before any start this throws, so it reads as false.
                try { return m_proc.HasExited; }
				catch  {return false;}
			}
		}

		/// <summary>
        /// Gets the system generated job/proc ID of the process.  Value is set to 0 
        /// if fails or not started.
        /// </summary>
        public int Id 
        {
			get 
            {
                // Before start this throws, giving 0, which is what IsRunning tests for.
                try {return m_proc.Id;}
				catch{return 0;}
			}
        }

        /// <summary>
        /// Gets if process is currently executing.
        /// </summary>
        public bool IsRunning
        {
            get 
            {
                // Running means started (Id is not 0) and not yet exited.
                return (! HasExited) && (Id != 0);
            }
        }
		
		/// <summary>
		/// Get or Set the CodePage of the encoding format of the process 
		/// stdout STREAM.
		/// Therefore, this does not influence the processes encoding to 
		/// dos/os.
		/// Gets -1 if no encoding is set; setting a negative value clears it.
		/// </summary>
		public int OutputCodepage 
		{
			get 
			{
				if (m_encOutput == null) {return -1;}
				else {return m_encOutput.CodePage;}
			}
			set
			{
				// The encoding can only change while no process is running.
				if (IsRunning) {return;}
				
				if (value < 0)
				{
					if (m_encOutput == null) {return;}
					else {m_encOutput = null;}
				}
				else
				{
					Encoding enc;

					// An unknown code page leaves the current encoding unchanged.
					try {enc = Encoding.GetEncoding(value);}
					catch {return;}

					m_encOutput = enc;
				}

			}
		}


		/// <summary>
        /// Gets the process name.
        /// </summary>
        public string ProcessName 
        {
			get 
			{
				try { return m_proc.ProcessName; }
				catch {return null;}
			}
        }

        /// <summary>
        /// Gets the start time from the process
        /// <seealso cref="UndefinedTimeValue"/>
        /// </summary>
        public DateTime StartTime 
        {
            get 
            {
                try { return m_proc.StartTime; }
                catch { return UndefinedTimeValue; }
            }
        }

        /// <summary>
        /// Gets or sets whether or not the to execute command is to be executed
        /// within the command line process
        /// </summary>
        public bool UseComSpec 
        { 
			get { return m_bUseComSpec; }
			set
            {
                // The shell flag needs a Command already set, and is reset whenever Command
                // changes.
                if (IsRunning) { return; }
                if (Command == null) { return; }
                if (value == m_bUseComSpec) { return; }
				m_bUseComSpec = value; 
                RaiseCmdLineChangedEvent();
			}
        }


		/// <summary>
		///  Gets and sets the working directory for the process.
		///  Defaults to the CommandLineProcess's application startup path (location)
		/// </summary>
		public string WorkingDirectory
		{
			get { return m_strWorkingDirectory; }
			set { m_strWorkingDirectory = value; }
		}

        //-----------------------------------------------------

        //Methods

        //-----------------------------------------------------
        //constructors
        public CommandLineProcess()
        {
            // Init has to run first so the redirect options and exit hook are in place.
            Init();
        }
        public CommandLineProcess(string command)
        {
            Init();
            // These constructors write StartInfo directly and do not set Command, so a later
            // Start() returns false until Command is assigned.
            m_proc.StartInfo.FileName = command;
        }

        public CommandLineProcess(string command, string arguments)
        {
            Init();
            m_proc.StartInfo.FileName = command;
            m_proc.StartInfo.Arguments = arguments;
        }

        public CommandLineProcess(string command, string arguments, bool useComSpec)
        {
            Init();

            m_proc.StartInfo.FileName = command;
            m_proc.StartInfo.Arguments = arguments;
            m_bUseComSpec = useComSpec;
        }
        //-----------------------------------------------------

        //-----------------------------------------------------
        //Public Execution Methods
        
        /// <summary>
        /// Attempts to start the Process as per the current properties.  
        /// Will not be executed if object <see cref="CommandLineProcess.IsRunning"/>, or no 
        /// <see cref="CommandLineProcess.Command"/> has been set.
        /// </summary>
        public bool Start()
        {
            if (IsRunning) {return false;}
            if (Command == null) {return false;}
            return DoStart();
        }

		/// <summary>
		/// Attempts to start the Process as per the current properties.  
		/// Will not be executed if object <see cref="CommandLineProcess.IsRunning"/>.
        /// Overwrites any existing Arguments set.
		/// </summary>
		/// <param name="command">Command to be executed</param>
		public bool Start(string command)
		{
			if (IsRunning) {return false;}
			// Going through the Command setter clears Arguments and UseComSpec.
			Command = command;
			if (Command == null) {return false;}
			return DoStart();
		}

		/// <summary>
		/// Attempts to start the Process as per the current properties.  
		/// Will not be executed if object <see cref="CommandLineProcess.IsRunning"/>.
		/// Overwrites the existing command and UseComSpec setting.
		/// </summary>
		/// <param name="command">Command to be executed</param>
		/// <param name="useComSpec">True if to be ran within dos/os command line.  
        /// False if to be executed as file in dos/os.</param>
		public bool Start(string command, bool useComSpec)
        {
            if (IsRunning) { return false; }
            // A blank command clears the stored Command and nothing is started.
            if ((command == null) || (command.Trim() == ""))
            {
                Command = null;
                return false;
            }
            // The field is written directly, skipping the trimming and change checks in the
            // setter.
            m_strCommand = command;
            m_bUseComSpec = useComSpec;
            RaiseCmdLineChangedEvent();
            return DoStart();
        }

		/// <summary>
		/// Attempts to start the Process as per the current properties.  
		/// Will not be executed if object <see cref="CommandLineProcess.IsRunning"/>.
        /// Will not be allowed to execute within the dos/os command window.
		/// Overwrites any existing settings.
		/// </summary>
		/// <param name="command">Command to be executed</param>
		/// <param name="arguments">Arguments to be used during exectuion</param>
        public bool Start(string command, string arguments)
        {
            if (IsRunning) { return false; }
            if ((command == null) || (command.Trim() == ""))
            { 
                Command = null;
                return false;
            }
            m_strCommand = command;
            m_strArguments = arguments;
            m_bUseComSpec = false;
            RaiseCmdLineChangedEvent();
            return DoStart();
        }

		/// <summary>
		/// Attempts to start the Process as per the current properties.  
		/// Will not be executed if object <see cref="CommandLineProcess.IsRunning"/>.
		/// Overwrites any existing settings.
		/// </summary>
		/// <param name="command">Command to be executed</param>
		/// <param name="arguments">Arguments to be used during exectuion</param>
		/// <param name="useComSpec">True if to be ran within dos/os command line.  False if to be executed as file in dos/os.</param>
        public bool Start(string command, string arguments, bool useComSpec)
        {
            if (IsRunning) { return false; }
            if ((command == null) || (command.Trim() == ""))
            {
                Command = null;
                return false;
            }
            m_strCommand = command;
            m_strArguments = arguments;
            m_bUseComSpec = useComSpec;
            RaiseCmdLineChangedEvent();
            return DoStart();
        }

        /// <summary>
        /// Attempts to abort the command if currently running (IsRunning).
        /// Raises Aborted event if killed.
		/// If running command within command window (<see cref="CommandLineProcess.UseComSpec"/>) 
        /// an attempt is made to find which process to kill.
        /// If multiple attempts are made to early by the command resulting in multiple processes
        /// to kill, the behaviour is undefined.
        /// </summary>
        public bool Abort()
        {
			try 
			{
                //If we're running a dos command, we need to cause the dos process we're
                //running in to terminate.  Thus, we need to find the appropriate process
                //to go and kill.
				if (m_bUseComSpec)
				{
					//Find the matching name
					Process[] possibleMatches = Process.GetProcessesByName(m_strCommand);

					// Process.GetProcessesByName matches by process name, so the command text
					// works here only when it is an executable name.
					int numMatches = possibleMatches.GetLength(0);
					Process theMatch = null;
					// The fallback search looks for processes whose names begin with the command
					// text.
					int commandLength = m_strCommand.Length;
			
					if (numMatches == 1) { theMatch = possibleMatches[0]; }

					// Obviously the dos prompt wasn't linked to the process somehow, so we
					// need to go in and try and find it.
					else
					{

						// We didn't find any processes with our match name.  Time to try
						// and see if perhaps they were responsible, i.e. they're somewhere in command line.
						if (numMatches == 0)
						{


							// Check each process.
							foreach (Process p in Process.GetProcesses())
							{
								// Processes whose start time cannot be read are skipped.
								try
								{
								// Make sure it started after the current process, the size difference is 
								// big enough, and that the commandlinecommand is a subset.
								if (p.StartTime > m_proc.StartTime && 
								   p.ProcessName.Length > commandLength && 
									p.ProcessName.Substring(0, commandLength) == m_strCommand)
								{

									// We haven't found a match yet, so update
									if (theMatch == null)
										theMatch = p;

									// We need to use the started process.
										if (p.StartTime < theMatch.StartTime)
											theMatch = p;
								}
								}
								catch {}
							}
						}
						

						// Here, we've found candidates based on our name, so we need to
						// find whichever one was started after this one.  Generally we will have
						// one result.
						else
						{
							// Among processes with the same name, the earliest one started after
							// the shell is chosen.
							foreach (Process p in possibleMatches)
							{
								if (p.StartTime > m_proc.StartTime)
								{
									if (theMatch == null)
										theMatch = p;

									// Keeps the earliest start time among the later processes.
									if (p.StartTime < theMatch.StartTime)
										theMatch = p;
								}
							}
						}
					}

					// We've found the process, so kill it.
					if (theMatch != null)
                        theMatch.Kill();
                    // The match wasn't found, so kill the shell.  Note that we only use this
                    // as a last resort, because we don't necessarily want to close the shell, because
                    // then we rip our ability to talk to it.
					else
                        m_proc.Kill();
				}

				//Otherwise, we're just running a dos/os application and can simply 
				//kill it directly.
				else
				{
					// Any failure, for example a process that has already exited, makes Abort
					// return false without raising Aborted.
					m_proc.Kill();
				}
			}
           
			catch { return false; }

            // In both cases, we've killed the process, so raise the event.
			RaiseAbortedEvent (DateTime.Now);
			// Aborted is raised only when no exception occurred.
			return true;
		}

		/// <summary>
        /// If the object is not currently running and has a StartTime, 
        /// releases this object's reference to the external process.  
        /// Raises Closed event if closed.
        /// </summary>
        public bool Close()
        {
            // Only closes a process that has finished and still holds a handle.
            if (IsRunning) { return false; }
            if (Handle == UndefinedHandleValue) { return false; }
            try { m_proc.Close(); }
            catch { return false; }

            RaiseClosedEvent (DateTime.Now);
            return true;
        }

        /// <summary>
		/// Gets the object name.
		/// </summary>
        public override string ToString()
        {
            return "norvaNix.CommandLineProcess";
        }
        //-----------------------------------------------------
		
		//-----------------------------------------------------
		//Protected members

		/// <summary>
		/// Initialises our objects properties for a new Command Line Process.
		/// </summary>
		protected virtual void Init()
		{
			// Keep track of which thread created us
			m_callingThread = System.Threading.Thread.CurrentThread;

			//Set ProcessStartInfo options to allow for hooks to IO streams.
			m_proc.StartInfo.RedirectStandardOutput = m_proc.StartInfo.RedirectStandardInput = m_proc.StartInfo.RedirectStandardError = m_proc.StartInfo.CreateNoWindow = true;
			// Redirection needs UseShellExecute false; ErrorDialog false means no launch-failure
			// dialog is shown.
			m_proc.StartInfo.UseShellExecute = m_proc.StartInfo.ErrorDialog = false;
			//Set the cmd to be handled asynchronously and its events handled elsewhere by us
			m_proc.EnableRaisingEvents = true;

			//hook to Exited event but chain it to the hook for the Exited event of this object
			m_proc.Exited += new EventHandler(OnProcessExited);

			//Preset the output coding page to the operating system value
			if (DefaultOutputCodepage < 0)
				m_encOutput = null;
			else
			{
				// A code page that cannot be loaded leaves output unconverted.
				try { m_encOutput = Encoding.GetEncoding (DefaultOutputCodepage); }
				catch { m_encOutput = null; }
			}
		}

		/// <summary>
		/// Attmepts to start the process with the current object settings
		/// </summary>
		protected virtual bool DoStart()
		{
			// A null CommandLine means no Command is set.
			if (CommandLine == null) { return false; }
			try
			{
				//if to run as command then use cmd.exe
                if (m_bUseComSpec)
                {
                    // In shell mode the command is not passed as an argument; it is written to the
                    // shell's standard input below.
                    m_proc.StartInfo.FileName = Environment.GetEnvironmentVariable("COMSPEC");
                }
                else
                {
                    m_proc.StartInfo.FileName = m_strCommand;
                    m_proc.StartInfo.Arguments = m_strArguments;
					m_proc.StartInfo.WorkingDirectory = m_strWorkingDirectory;
                }

                //Attempt the startup and if it fails then exit now
				if (m_proc.Start() == false) {return false;}

                //Indicate startup
				RaiseStartedEvent (StartTime);

				//Start recording the output of the command
                StartOutputRecording();

                //if is running by cmd window then indicate asynchronously through a hook 
                //to StandardInput the command line to be executed
                if (m_bUseComSpec == true)
                {
					//Turn off echo
					m_proc.StandardInput.WriteLine (m_cstrEchoOff);
                    // The reader thread drops everything up to the echo of the echo off line above.
                    m_proc.StandardInput.WriteLine(CommandLine);
					//Exit after completion so I know when the command has completed
					m_proc.StandardInput.WriteLine(m_cstrExit);
                }
            }
			catch {return false;}

            // True means the process started; it says nothing about whether the command succeeded.
            return true;
		}

        /// <summary>
        /// Starts thread to record the output of the command
        /// </summary>
        protected virtual bool StartOutputRecording()
        {
            try
            {
				// stdout is read on its own thread, so the caller is not blocked on ReadLine.
				m_threadRec = new System.Threading.Thread(new System.Threading.ThreadStart(ReadProcessOutput));
				m_threadRec.Name = "CommandLineProcessListener";
				// Set before the thread starts so the shell banner is suppressed from the first
				// line read.
				if (m_bUseComSpec) m_bBlockDosOutput = true;
				m_threadRec.Start();
				return true;
            }
			catch
			{
                m_threadRec = null;
				return false;
			}
        }

        /// <summary>
        /// Stops Outout recording thread should it be running
        /// </summary>
        protected virtual void StopOutputRecording()
        {
            // Always cleared, so ReadProcessOutput, which checks this field, no longer runs
            // afterwards.
            if (m_threadRec == null) {return;}
			try
			{
				try { m_threadRec.Abort(); }
				catch {}
			}
			finally {m_threadRec = null;}
        }


		/// <summary>
		/// Records the output of the proccess into the required encoding
		/// </summary>
        protected virtual void ReadProcessOutput()
        {
            //Don't attempt if the thread wasn't started
            if (m_threadRec == null) {return;}

            //if nothing is listening then the output is still read below, but dropped
            if (OutputLine == null)
            {
				// With no OutputLine subscriber, buffered output is dropped and the rest is read and discarded.
				m_proc.StandardOutput.DiscardBufferedData();  
				m_proc.StandardError.DiscardBufferedData();                
            }

            // stderr is read on its own thread so neither pipe can fill up and block the process.
            System.Threading.Thread errThread = new System.Threading.Thread(new System.Threading.ThreadStart(ReadProcessError));
            errThread.Start();

            //otherwise, just read line by line.  Continue while there are lines to be read

            // We have to read both standard output or standard error here, because we're going
            // to open up a process and sit waiting until there is something to read.  If we block
            // waiting for one, we can't read both of them... I think.  Thus we need to look at both of them here.
            string stemp;
            try
            {
				//Get current Process output - first block of Output from cmd.exe includes the string we're using to execute the command. - a problem
                while ((stemp = m_proc.StandardOutput.ReadLine())!=null)
                {
                    // In shell mode, lines up to and including the echoed echo off are dropped, as
                    // is any echoed exit.
                    if (m_bUseComSpec)
                    {
                        if (m_bBlockDosOutput)
                        {
                            //if is running as cmd then block the first output up to the echo of our echo off command
                            if (stemp.EndsWith(m_cstrEchoOff)) { m_bBlockDosOutput = false; }
                            // Once echo is off, neither the prompt nor the command line is echoed.
                            continue;
                        }
                        else 
                        {
                            //block any termination outputs
                            if (stemp == m_cstrExit)
                            {continue;}
                        }
                    }

					//Convert if required
					if (m_encOutput != null)
					{
						// The line is turned back into bytes with the stream's decoder and read
						// again with the chosen code page, which changes how non-ASCII characters
						// come out.
						m_buffer = m_proc.StandardOutput.CurrentEncoding.GetBytes(stemp);
						RaiseOutputLineEvent(OutputType.StdOut,m_encOutput.GetString(m_buffer));
					}
					else
					{
						RaiseOutputLineEvent(OutputType.StdOut, stemp);
					}
					
                }
            }
            catch{}

            // stderr is read on its own thread; wait for it to reach end of stream.
            errThread.Join();
        }

        /// <summary>
        /// Reads the process stderr until end of stream.
        /// </summary>
        private void ReadProcessError()
        {
            string stemp;
            // Check for stderr output.
            try
            {
                // stderr is read alongside stdout, so stderr and stdout lines may interleave.
                while ((stemp = m_proc.StandardError.ReadLine())!=null)
                {
					//Convert if required
					if (m_encOutput != null)
					{
						byte[] errBuffer = m_proc.StandardError.CurrentEncoding.GetBytes(stemp);
						RaiseOutputLineEvent(OutputType.StdErr,m_encOutput.GetString(errBuffer));
					}
					else
					{
						RaiseOutputLineEvent(OutputType.StdErr, stemp);
					}
                }
            }
            catch{}
        }
            


		//-----------------------------------------------------
		//Event invokers
		
		/// <summary>
        /// Raise a Aborted event with no arguments
        /// </summary>
        protected void RaiseAbortedEvent() 
        {
            if (Aborted != null) { Aborted(this, new AbortedEventArgs()); }
        }
        /// <summary>
        /// Raise a Aborted with time arguments
        /// </summary>
        protected void RaiseAbortedEvent(DateTime time)
        {
            if (Aborted != null) { Aborted(this, new AbortedEventArgs(time)); }
        }

        /// <summary>
        /// Raise a OutputLine with no arguments
        /// </summary>
        protected void RaiseOutputLineEvent(OutputType type)
        {
			if (OutputLine != null) { OutputLine(this, new OutputLineEventArgs(type)); }
        }
        /// <summary>
        /// Raise a OutputLine with message text arguments
        /// </summary>
        protected void RaiseOutputLineEvent(OutputType type, string text)
        {
			if (OutputLine != null) { OutputLine(this, new OutputLineEventArgs(type, text)); }
        }
        
        /// <summary>
        /// Raise a Closed with no arguments
        /// </summary>
        protected void RaiseClosedEvent() 
        {
            if (Closed != null) { Closed(this, new ClosedEventArgs()); }
        }
        /// <summary>
        /// Raise a Closed with time arguments
        /// </summary>
        protected void RaiseClosedEvent(DateTime time)
        {
            if (Closed != null) { Closed(this, new ClosedEventArgs(time)); }
        }

        /// <summary>
        /// Raise a Start with no arguments
        /// </summary>
        protected void RaiseStartedEvent()
        {
            if (Started != null) { Started(this, new StartedEventArgs()); }
        }
        /// <summary>
        /// Raise a Start with time arguments
        /// </summary>
        protected void RaiseStartedEvent(DateTime time)
        {
            if (Started != null) { Started(this, new StartedEventArgs(time)); }
        }

        /// <summary>
        /// Raise a Exit with no arguments
        /// </summary>
        protected void RaiseExitedEvent() 
        { 
			if (Exited != null) {Exited(this, new ExitedEventArgs());}        
		}
        /// <summary>
        /// Raise a Exit with code and time arguments
        /// </summary>
        protected void RaiseExitedEvent(int code, DateTime time) 
        {
            if (Exited != null) { Exited(this, new ExitedEventArgs(code, time)); }
        }

        /// <summary>
        /// Raise a CmdLineChanged with command line string argument
        /// </summary>
        protected void RaiseCmdLineChangedEvent() 
        {
            if (CmdLineChanged != null) {CmdLineChanged(this,new CmdLineChangedEventArgs(CommandLine,UseComSpec));}
        }
		//-----------------------------------------------------

		//-----------------------------------------------------
		//Internal Hook of Process Exit event to this object.
		protected void OnProcessExited(object sender, EventArgs e)
		{
			// If reading the exit time or code fails, the parameterless Exited event is raised
			// instead.
			int code = UndefinedCodeValue;
			DateTime time = UndefinedTimeValue;
			bool default_used = true;

			try
			{
				//First try and get time which sometimes fails if too fast
				time = m_proc.ExitTime;
				code = m_proc.ExitCode;
				default_used = false;
			}
			catch {default_used = true;}

			finally
			{
				// Waits for the listener to read any remaining output before it is stopped, so
				// Exited follows the final output lines.
				System.Threading.Thread rec = m_threadRec;
				if (rec != null) rec.Join();
				StopOutputRecording();

				if (default_used)
					RaiseExitedEvent(); 
				else
					RaiseExitedEvent(code,time);
			}
		}
		//-----------------------------------------------------
    }
}
