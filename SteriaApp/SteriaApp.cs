/*
 * Runs a single-instance tray form that bridges a file-based command protocol and a payment
 * terminal driven through the STERIAPAYLib COM object. A FileSystemWatcher on the command folder
 * picks up changes to "*.rq" files. processCommand turns their text into terminal transactions or
 * admin calls. Terminal events come back on the UI thread through BeginInvoke, and the outcome is
 * written to result.res as "code" or "code;text" before command.rq is deleted. The skjulVedReturn
 * flag ties a command-file request to its completion so the form hides again once that request
 * finishes. SECode turns the library's numeric return values into text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using STERIAPAYLib;

namespace SteriaApp
{
	public class SteriaApp : System.Windows.Forms.Form
	{
		// Transaksjonstyper
		public static short TRANS_KJOP = 48;
		public static short TRANS_RETUR = 49;
		public static short TRANS_ANNULER = 50;
		public static short TRANS_KJOP_MED_UTTAK = 51;
		public static short TRANS_INNSKUDD = 56;
		public static short TRANS_UTTAK = 57;

		// Transaksjonsmoduser
		public static short MODUS_NORMAL = 48;
		public static short MODUS_FORESPORSEL = 49;
		public static short MODUS_SIMULER = 50;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox memo;
		private System.Windows.Forms.Button uxDaglOmsetn;
		private System.Windows.Forms.Button uxZrapport;
		private System.Windows.Forms.Button uxAvstemming;
		private System.Windows.Forms.Button uxXrapport;
		private System.Windows.Forms.Button uxAnnuller;
		private System.Windows.Forms.Button uxLukk;
		private System.Windows.Forms.Button bTestComm;
		private System.Windows.Forms.GroupBox uxBettermverktoy;

		private System.IO.FileSystemWatcher fileWatcher;
		/// <summary>
		/// Created in the constructor and never replaced, so every handler below assumes it is
		/// non-null.
		/// </summary>
		private STERIAPAYLib.SteriaPayApiClass steria = null;

		private System.Windows.Forms.NotifyIcon niBankterm;
		private System.Windows.Forms.ContextMenu cmContext;
		private System.Windows.Forms.MenuItem menuItem1;

		/// <summary>
		/// Lets SteriaApp_Activated hide the form only the first time it is activated, so the
		/// program starts out in the tray.
		/// </summary>
		private bool firstActivation = true;

		private short printerWidth = 40;
		/// <summary>
		/// Concatenated directly with the file names, so the value, including one read from the
		/// config file, must end with a path separator.
		/// </summary>
		private string commandArea = "C:\\MELREFEN\\";
		private string configFile = "Steria.ini";
		/// <summary>
		/// Set when a request comes from a command file, so that the return handler or an Admin
		/// failure reports back and hides the form. It is cleared as soon as it is used or the
		/// start fails.
		/// </summary>
		private bool skjulVedReturn = false;

		[STAThread]
		static void Main() 
		{
			// Sjekk om programmet allereie kjøyrer
			bool iCreatedTheMutex=true;
			// The mutex is requested as initially owned. The out parameter is false when another
			// process already holds the name, which is how a second instance is detected.
			System.Threading.Mutex m = new System.Threading.Mutex(iCreatedTheMutex, "SteriaApp", out iCreatedTheMutex);

			if (iCreatedTheMutex==false)
			{
				MessageBox.Show("SteriaApp ser ut til å kjøre allerede");
				// No message loop is running yet, so this only lets Main fall through and end the
				// process.
				Application.Exit();
			}
			else
			{
				Application.EnableVisualStyles();
				Application.Run(new SteriaApp());
			}
			// Keeps the mutex reachable until Application.Run returns, so it is not collected and
			// released while the form is still running.
			GC.KeepAlive(m);
		}

		public SteriaApp()
		{
			InitializeComponent();
			// Must run after InitializeComponent, because it sets fileWatcher.Path. The config is
			// loaded first, so the watcher uses the configured folder.
			RyddFiler();
			steria = new SteriaPayApiClass();
			steria.OnSteriaReturn += new SteriaPayApiEventHandler(SteriaReturn);
			steria.OnSteriaStatus += new SteriaPayApiEventHandler(SteriaStatus);
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				// Closes the terminal connection before the designer components are released.
				steria.spClose();

				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void SteriaApp_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// At Windows shutdown no confirmation is asked. In every other case the user can
			// cancel, which keeps the form and its watcher alive.
			if (e.CloseReason != CloseReason.WindowsShutDown)
			{
				DialogResult res;
				if (WindowState == FormWindowState.Minimized)
				{
					res = MessageBox.Show(this,"Sikker på at du vil avslutte kommunikasjonen med betalingsterminalen?\nDette vil i så fall føre til at du ikkje kan bruke betalingsterminal i Melrefen.\n\nLikevel avslutte?","Obs!",MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				}
				else
				{
					res = MessageBox.Show(this,"Du er nå i ferd med å stenge av kommunikasjonen med betalingsterminalen.\nFor å beholde kommunikasjonen, men gå tilbake uten å gjøre noe, kan du bruke\n'Gjem admin'-knappen.\n\nVil du stenge av?","Obs!",MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				}
				if (res == DialogResult.No)
				{
					e.Cancel = true;
					return;
				}
			}
			// Runs only when the close goes ahead.
			File.Delete(commandArea + "command.rq");
		}

#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SteriaApp));
			this.memo = new System.Windows.Forms.TextBox();
			this.uxDaglOmsetn = new System.Windows.Forms.Button();
			this.uxZrapport = new System.Windows.Forms.Button();
			this.uxAvstemming = new System.Windows.Forms.Button();
			this.uxXrapport = new System.Windows.Forms.Button();
			this.uxAnnuller = new System.Windows.Forms.Button();
			this.uxLukk = new System.Windows.Forms.Button();
			this.bTestComm = new System.Windows.Forms.Button();
			this.uxBettermverktoy = new System.Windows.Forms.GroupBox();
			this.fileWatcher = new System.IO.FileSystemWatcher();
			this.niBankterm = new System.Windows.Forms.NotifyIcon(this.components);
			this.cmContext = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.uxBettermverktoy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fileWatcher)).BeginInit();
			this.SuspendLayout();
			// 
			// memo
			// 
			this.memo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.memo.HideSelection = false;
			this.memo.Location = new System.Drawing.Point(8, 8);
			this.memo.Multiline = true;
			this.memo.Name = "memo";
			this.memo.ReadOnly = true;
			this.memo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.memo.Size = new System.Drawing.Size(240, 192);
			this.memo.TabIndex = 1;
			this.memo.TabStop = false;
			this.memo.Text = "";
			// 
			// uxDaglOmsetn
			// 
			this.uxDaglOmsetn.Location = new System.Drawing.Point(128, 16);
			this.uxDaglOmsetn.Name = "uxDaglOmsetn";
			this.uxDaglOmsetn.Size = new System.Drawing.Size(104, 32);
			this.uxDaglOmsetn.TabIndex = 3;
			this.uxDaglOmsetn.Text = "Daglig omsetning";
			this.uxDaglOmsetn.Click += new System.EventHandler(this.uxDaglOmsetn_Click);
			// 
			// uxZrapport
			// 
			this.uxZrapport.Location = new System.Drawing.Point(128, 48);
			this.uxZrapport.Name = "uxZrapport";
			this.uxZrapport.Size = new System.Drawing.Size(104, 32);
			this.uxZrapport.TabIndex = 5;
			this.uxZrapport.Text = "Z-rapport";
			this.uxZrapport.Click += new System.EventHandler(this.uxZrapport_Click);
			// 
			// uxAvstemming
			// 
			this.uxAvstemming.Location = new System.Drawing.Point(8, 16);
			this.uxAvstemming.Name = "uxAvstemming";
			this.uxAvstemming.Size = new System.Drawing.Size(104, 32);
			this.uxAvstemming.TabIndex = 2;
			this.uxAvstemming.Text = "Avstemming";
			this.uxAvstemming.Click += new System.EventHandler(this.uxAvstemming_Click);
			// 
			// uxXrapport
			// 
			this.uxXrapport.Location = new System.Drawing.Point(8, 48);
			this.uxXrapport.Name = "uxXrapport";
			this.uxXrapport.Size = new System.Drawing.Size(104, 32);
			this.uxXrapport.TabIndex = 4;
			this.uxXrapport.Text = "X-rapport";
			this.uxXrapport.Click += new System.EventHandler(this.uxXrapport_Click);
			// 
			// uxAnnuller
			// 
			this.uxAnnuller.Enabled = false;
			this.uxAnnuller.Location = new System.Drawing.Point(8, 80);
			this.uxAnnuller.Name = "uxAnnuller";
			this.uxAnnuller.Size = new System.Drawing.Size(104, 32);
			this.uxAnnuller.TabIndex = 6;
			this.uxAnnuller.Text = "Annuller siste";
			this.uxAnnuller.Click += new System.EventHandler(this.uxAnnuller_Click);
			// 
			// uxLukk
			// 
			this.uxLukk.Location = new System.Drawing.Point(72, 208);
			this.uxLukk.Name = "uxLukk";
			this.uxLukk.Size = new System.Drawing.Size(120, 24);
			this.uxLukk.TabIndex = 1;
			this.uxLukk.Text = "&Gjem admin";
			this.uxLukk.Click += new System.EventHandler(this.uxLukk_Click);
			// 
			// bTestComm
			// 
			this.bTestComm.Location = new System.Drawing.Point(128, 80);
			this.bTestComm.Name = "bTestComm";
			this.bTestComm.Size = new System.Drawing.Size(104, 32);
			this.bTestComm.TabIndex = 7;
			this.bTestComm.Text = "Test kommunikasjon";
			this.bTestComm.Click += new System.EventHandler(this.bTestComm_Click);
			// 
			// uxBettermverktoy
			// 
			this.uxBettermverktoy.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.uxAnnuller,
																						   this.uxXrapport,
																						   this.uxAvstemming,
																						   this.uxDaglOmsetn,
																						   this.uxZrapport,
																						   this.bTestComm});
			this.uxBettermverktoy.Location = new System.Drawing.Point(8, 240);
			this.uxBettermverktoy.Name = "uxBettermverktoy";
			this.uxBettermverktoy.Size = new System.Drawing.Size(240, 120);
			this.uxBettermverktoy.TabIndex = 10;
			this.uxBettermverktoy.TabStop = false;
			this.uxBettermverktoy.Text = "Betalingsterminalverktøy";
			// 
			// fileWatcher
			// 
			this.fileWatcher.EnableRaisingEvents = true;
			this.fileWatcher.Filter = "*.rq";
			this.fileWatcher.NotifyFilter = ((System.IO.NotifyFilters)(((System.IO.NotifyFilters.Attributes | System.IO.NotifyFilters.LastWrite) 
				| System.IO.NotifyFilters.CreationTime)));
			this.fileWatcher.SynchronizingObject = this;
			this.fileWatcher.Changed += new System.IO.FileSystemEventHandler(this.fileWatcher_Changed);
			// 
			// niBankterm
			// 
			this.niBankterm.ContextMenu = this.cmContext;
			this.niBankterm.Icon = ((System.Drawing.Icon)(resources.GetObject("niBankterm.Icon")));
			this.niBankterm.Text = "Bankterminal";
			this.niBankterm.Visible = true;
			// 
			// cmContext
			// 
			this.cmContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "Avslutt";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// SteriaApp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(256, 365);
			this.Controls.Add(this.uxLukk);
			this.Controls.Add(this.memo);
			this.Controls.Add(this.uxBettermverktoy);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SteriaApp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SteriaApp 1.2.0";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SteriaApp_Closing);
			this.Load += new System.EventHandler(this.SteriaApp_Load);
			this.Activated += new System.EventHandler(this.SteriaApp_Activated);
			this.uxBettermverktoy.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fileWatcher)).EndInit();
			this.ResumeLayout(false);

		}
#endregion


#region Command Processor
		/// <summary>
		/// Starts an admin operation and hands the UI to the terminal. On success, completion
		/// arrives later through steria_OnSteriaReturn. On failure, the UI is restored at once. For
		/// a command-file request, a failure other than 114 is reported as "1;code:description" and
		/// the form hides.
		/// </summary>
		void Admin(short code)
		{
			SetInteractiveState(false);
			int ret = steria.startAdmin(code);
			if (ret != 0)
			{
				memo.AppendText("Feil fra steria.startAdmin: \r\n" + ret + " : " + SECode.Error2Descr(ret) + "\r\n\r\n");
				SetInteractiveState(true);
				if (skjulVedReturn && ret != 114)
				{
					skjulVedReturn = false;
					sendToMelrefen("1", ret + ":" + SECode.Error2Descr(ret));
					Skjul();
				}
			}
		}

		private void uxAvstemming_Click(object sender, System.EventArgs e)
		{
			Admin((short)SECode.AdmCode.Avstemming);
		}

		private void uxXrapport_Click(object sender, System.EventArgs e)
		{
			Admin(12598);
		}

		private void uxZrapport_Click(object sender, System.EventArgs e)
		{
			Admin(12599);
		}

		private void uxDaglOmsetn_Click(object sender, System.EventArgs e)
		{
			Admin(12601);
		}

		private void uxAnnuller_Click(object sender, System.EventArgs e)
		{
			// Unlike the other actions, this does not change the interactive state or check the
			// return value.
			steria.startTransaction(TRANS_ANNULER, 100, 0, MODUS_SIMULER);
		}

		private void bTestComm_Click(object sender, System.EventArgs e)
		{
			int val = steria.startTestCom();
			memo.AppendText("--- Test : " + val + " > " + SECode.Error2Descr(val) + "\r\n");
		}

		private void uxLukk_Click(object sender, System.EventArgs e)
		{
			// While the terminal is in bank mode, the button acts as cancel. It stays disabled
			// until steria_OnSteriaReturn re-enables it, which prevents a second cancel.
			if (steria.isInBankMode == 1)
			{
				memo.AppendText("Ber betalingsterminalen om å avbryte\r\n");
				steria.cancelRequest();
				uxLukk.Enabled = false;
			}
			else if (uxLukk.Text == "&Gjem admin")
			{
				sendToMelrefen("0", "");
				Skjul();
			}
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			Close();
		}
#endregion

#region Event handling

		delegate void SteriaReturnDelegate();

		/// <summary>
		/// Both COM event handlers only post the real work to the form's UI thread with
		/// BeginInvoke, so the controls are updated from that thread and the event source is not
		/// blocked.
		/// </summary>
		private void SteriaReturn()
		{
			this.BeginInvoke(new SteriaReturnDelegate(steria_OnSteriaReturn));
		}

		private void SteriaStatus()
		{
			this.BeginInvoke(new SteriaReturnDelegate(steria_OnSteriaStatus));
		}
#endregion

		private void steria_OnSteriaReturn()
		{
			string printNormal = steria.printNormal;
			// Codes 32 and 33 are the two values that Result2Descr describes as approved and
			// rejected. They become result code "0" or "1", with the receipt text attached.
			if (steria.result == 32)
			{
				sendToMelrefen("0", printNormal);
			}
			else if (steria.result == 33)
			{
				sendToMelrefen("1", printNormal);
			}
			else
			{
				memo.AppendText("Ukjent resultat i Steria_OnSteriaReturn: " + steria.result + "\r\n");
			}
			SetInteractiveState(true);
			uxLukk.Enabled = true;
			if (skjulVedReturn)
			{
				skjulVedReturn = false;
				Skjul();
			}
		}

		private void steria_OnSteriaStatus()
		{
			memo.AppendText(steria.display+"\r\n");
		}

		private void fileWatcher_Changed(object sender, System.IO.FileSystemEventArgs e)
		{
			string filename = e.FullPath;
			bool lykkes = false;
			string line = null;
			int ant = 0;
			// The watcher's SynchronizingObject is the form, so these sleeps block the UI thread.
			// They give the writer time to finish the file.
			Thread.Sleep(1000);
			do
			{
				try
				{
					StreamReader reader = new StreamReader(filename);
					line = reader.ReadToEnd();
					reader.Close();
					lykkes = true;
				}
				catch (FileNotFoundException)
				{
					ant ++;
					// Only a missing file is retried. The third consecutive miss rethrows, and any
					// other I/O exception propagates at once.
					if (ant == 3) throw;
					Thread.Sleep(1000);
				}
			} while (!lykkes);
			processCommand(line);
		}

#region Miscellaneous
		private void RyddFiler()
		{
			if (File.Exists(configFile))
			{
				LoadConfig();
			}
			else
			{
				MessageBox.Show(this, "Konfigurasjonsfilen \"" + configFile + "\" mangler. Den blir nå laget med standard oppsett.", "Mangler fil", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				SaveConfig();
			}

			// Removes files left over from an earlier run, so an old request or result is not
			// picked up.
			if (File.Exists(commandArea + "command.rq")) File.Delete(commandArea + "command.rq");
			if (File.Exists(commandArea + "command.tmp")) File.Delete(commandArea + "command.tmp");
			if (File.Exists(commandArea + "result.res")) File.Delete(commandArea + "result.res");
			fileWatcher.Path = commandArea;
		}

		private void SaveConfig()
		{
			FileStream file = new FileStream(configFile, FileMode.Create, FileAccess.Write);
			StreamWriter fil = new StreamWriter(file);
			fil.BaseStream.Seek(0, SeekOrigin.Begin);
			fil.WriteLine("<PRINT>          :{0}", printerWidth);
			fil.WriteLine("<COMMAREA>       :{0}", commandArea);
			fil.Flush();
			file.Close();
		}

		private void LoadConfig()
		{
			// open the file.
			FileStream file = new FileStream(configFile, FileMode.Open, FileAccess.Read);
			StreamReader reader = new StreamReader(file);
			reader.BaseStream.Seek(0, SeekOrigin.Begin);
			String line = "";
			String param = "";
			while ((line = reader.ReadLine()) != null)
			{
				// Takes the text after the first colon. The tags and padding contain no colon, so
				// in "<COMMAREA>       :C:\MELREFEN\" the value is "C:\MELREFEN\". A line without
				// a colon yields the whole line, and Int16.Parse throws on a non-numeric width.
				param = line.Substring(line.IndexOf(":") + 1);
				if (line.StartsWith("<PRINT>")) printerWidth = Int16.Parse(param);
				else if (line.StartsWith("<COMMAREA>")) commandArea = param;
			}
			file.Close();
		}

		private void Presenter()
		{
			Show();
			WindowState = FormWindowState.Normal;
			TopMost = true;
			this.BringToFront();
		}

		private void Skjul()
		{
			Hide();
			TopMost = false;
			WindowState = FormWindowState.Minimized;
		}
#endregion

		/// <summary>
		/// Expects ";"-separated text whose first field names the command. Split always returns at
		/// least one element, so parts[0] is safe, but an OverfBel line must have exactly three
		/// fields.
		/// </summary>
		private void processCommand(string line)
		{
			char[] delimiters = ";".ToCharArray();
			string[] parts = line.Split(delimiters);
			Presenter();
			if (parts[0].Trim() == "OverfBel")
			{
				if (parts.Length != 3)
				{
					memo.AppendText("Feil i overførkommando\r\n");
					sendToMelrefen("1", "feil i overfør");
				}
				else
				{
					// int.Parse throws on non-numeric fields.
					int cashback = int.Parse(parts[1]);
					int beløp = int.Parse(parts[2]);
					skjulVedReturn = true;
					// Cashback is used only when it is nonzero and below the amount. For example,
					// "OverfBel;200;500" starts a purchase of 500 with 200 withdrawal, while
					// "OverfBel;500;500" starts a plain purchase of 500.
					if (cashback != 0 && beløp > cashback)
					{
						SetInteractiveState(false);
						int val = steria.startTransaction(TRANS_KJOP_MED_UTTAK, beløp, cashback, MODUS_NORMAL);
						// A start failure other than 114 keeps the form visible with the error
						// shown. On success or 114, the result arrives through
						// steria_OnSteriaReturn.
						if (val != 0 && val != 114)
						{
							memo.AppendText(val + ":" + SECode.Error2Descr(val) + "\r\n");
							SetInteractiveState(true);
							skjulVedReturn = false;
						}
					}
					else
					{
						SetInteractiveState(false);
						int val = steria.startTransaction(TRANS_KJOP, beløp, 0, MODUS_NORMAL);
						if (val != 0 && val != 114)
						{
							memo.AppendText(val + ":" + SECode.Error2Descr(val) + "\r\n");
							SetInteractiveState(true);
							skjulVedReturn = false;
						}
					}
				}
			}
			else if (parts[0].Trim() == "Admin")
			{
				memo.Clear();
				uxBettermverktoy.Visible = true;
				Presenter();
			}
			else if (parts[0].Trim() == "Avstemming")
			{
				SetInteractiveState(false);
				skjulVedReturn = true;
				Admin((short)SECode.AdmCode.Avstemming);
			}
			else
			{
				MessageBox.Show("Unknown command in command file!");
				sendToMelrefen("1", "ukjent kommando");
				// An unknown command ends the program after reporting code "1".
				Exit();
			}
		}

		/// <summary>
		/// The button captions set here are the ones uxLukk_Click compares against, so both must be
		/// changed together. The false branch also clears the log before a new operation.
		/// </summary>
		private void SetInteractiveState(bool state)
		{
			if (!state)
			{
				memo.Clear();
				uxBettermverktoy.Visible = false;
				uxLukk.Text = "&Avbryt";
			}
			else
			{
				uxBettermverktoy.Visible = true;
				uxLukk.Text = "&Gjem admin";
			}
		}

		private void sendToMelrefen(string Result, string PrinterText)
		{
			StreamWriter file = File.CreateText(commandArea + "result.res");
			// An empty text writes only the code. For example, ("0", "") gives "0", and ("1",
			// "ukjent kommando") gives "1;ukjent kommando". result.res does not match the "*.rq"
			// filter, so writing it raises no watcher event.
			file.WriteLine((Result + (PrinterText != "" ? ";" + PrinterText : "")));
			file.Close();
			// Deleting the request file marks it as handled.
			File.Delete(commandArea + "command.rq");			
		}

		private void SteriaApp_Activated(object sender, System.EventArgs e)
		{
			if (firstActivation)
			{
				firstActivation = false;
				Skjul();
			}
		}

		private void Exit()
		{
			niBankterm.Visible = false;
			Application.Exit();
		}

		private void SteriaApp_Load(object sender, System.EventArgs e)
		{
		}
	}

	public class SECode
	{
		// Administrasjonskoder
		public enum AdmCode {Avstemming = 12592};

		/// <summary>
		/// Decodes a error return value from methods in STERIAPAYLib in _val_
		/// and a human-readable string which is returned.
		/// </summary>
		/// <param name="val"> Errorcode from STERIAPAYLib methods </param>
		/// <returns> A human-readable description of the error </returns>
		public static string Error2Descr(int val)
		{
			if (val <= 0)
				return "Returned: OK";
			// Only the last two digits select the text, and anything above 28 is unknown. For
			// example, 107 gives index 7, "Com port not initialized", and 230 gives index 30,
			// "Unknown errorcode".
			int index = val % 100;
			string str;
			if (index < 0 || index > 28)
				str = "Unknown errorcode";
			else
				str = errorTexts[index];
			return str;
		}

		/// <summary>
		/// Decodes the result variable from methods in STERIAPAYLib in _val_
		/// and a human-readable string is returned.
		/// </summary>
		/// <param name="val"> Errorcode from STERIAPAYLib methods </param>
		/// <returns> A human-readable description of the error </returns>
		public static string Result2Descr(int val)
		{
			if (val == 32)
				return "Transaction approved";
			if (val == 33)
				return "Transaction rejected";
			return "Incorrect use of a function (Result2Descr)";
		}

		/// <summary>
		/// Decodes the result variable from methods in STERIAPAYLib in _val_
		/// and a human-readable string is returned.
		/// </summary>
		/// <param name="val"> Errorcode from STERIAPAYLib methods </param>
		/// <returns> A human-readable description of the error </returns>
		public static string Accum2Descr(int val)
		{
			if (val == 32)
				return "Approved online";
			if (val == 33)
				return "Approved offline";
			if (val == 48)
				return "Rejected for financial transaction, ok for administrative transaction";
			return "Incorrect use of a function (Accum2Descr)";
		}

		public static int DecodePrintNormal(string printNormal)
		{
			// Reads the last three characters as a number, or returns -1 if they are not numeric.
			// A string shorter than three characters throws, because Substring is outside the try
			// block.
			string s = printNormal.Substring(printNormal.Length-3, 3);
			int num = -1;
			try {
				num = int.Parse(s);
			} catch (System.Exception) {
				return num;
			}
			return num;
		}

		/// <summary>
		/// Indexed by Error2Descr with values 0 to 28, so the array must keep exactly 29 entries in
		/// this order.
		/// </summary>
		private static string[] errorTexts = new string[] {
				"Com port not found",
				"Error during open of com port",
				"Error during setup of com port",
				"Error during setting up config parameters",
				"Error during setting config parameters",
				"Error during setting event mask to be monitored by communication device",
				"Startup of communication thread failed",
				"Com port not initialized",
				"Illegal application version (must be 6 characters)",
				"Com port initialized before",
				"Close called when in bank mode",
				"Illegal transaction type",
				"Illegal mode value",
				"Illegal amount",
				"Trying to start new transaction in bank mode",
				"Illegal administration code",
				"Cancel called before for this transaction",
				"No response received on previous request",
				"Illegal com port",
				"Protocol is not running",
				"Error during sending of data",
				"Error during receiving of data",
				"Error during reading of data",
				"Communication with payment terminal is lost",
				"Timeout waiting for ACK from payment terminal",
				"NACK received from terminal, maximum number of retries reached",
				"General error",
				"Communication error(f.ex. parity error, framing error, etc.)",
				"Cancel called when not in bank mode"
		};
	}
}
