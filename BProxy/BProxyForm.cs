/*
 * Runs a hidden Windows Forms tray program that passes requests from another program to a payment
 * terminal ActiveX control, with files in a shared folder as the channel. When a *.rq file in the
 * configured folder has its attributes changed, Watcher_Changed marks the form busy and calls
 * processCommand. That method reads the first line of the file and starts a purchase, a cashback
 * or an administration run. It then pumps messages until a terminal event or the close button
 * clears isWorking. Finally it writes the result code and any collected receipt text to result.res
 * and deletes the request file.
 */
namespace BProxy { using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
    public class BProxyForm : System.Windows.Forms.Form
    {
        private AxPritaVel.AxBOPOSSDI Bopos;
        private System.Windows.Forms.TextBox OutputBox;
        private System.IO.FileSystemWatcher Watcher;
        /// <summary>
        /// Set true while a request waits for the terminal; the terminal events and btLukk_Click
        /// clear it, which ends the wait loop in processCommand.
        /// </summary>
        bool isWorking;
        /// <summary>
        /// True during an administration run; while it is set, a terminal result of 1 is reported
        /// as 0.
        /// </summary>
        bool isAdministrating;
        /// <summary>
        /// Stops a second watcher event, which Application.DoEvents can deliver during processing,
        /// from starting a new request before the current one finishes.
        /// </summary>
        bool isReady;
        /// <summary>
        /// Result code written to result.res; it is set to 1 before each request and is overwritten
        /// only by a terminal event or by btLukk_Click.
        /// </summary>
        int Result;
        /// <summary>
        /// Receipt text from OnPrinterText events, collected across one request and cleared after
        /// it.
        /// </summary>
        String PrinterText;
        /// <summary>
        /// This field initializer runs before the constructor body, so the value is already set
        /// when InitializeComponent assigns it to Watcher.Path.
        /// </summary>
        String BoposFolder = System.Configuration.ConfigurationManager.AppSettings["BoposFolder"];
        private System.Windows.Forms.Button btAvst;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenu contextMenu;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.Button btLukk;
		private System.ComponentModel.IContainer components;

        public BProxyForm()
        {
            InitializeComponent();

            isWorking         = false;
            isAdministrating  = false;
            isReady           = true;
            // Deletes leftover command and result files before the terminal is opened, so a stale
            // result.res cannot later trigger the out-of-sync exit.
            RyddFiler();
            PrinterText       = "";
            Bopos.VendorInfo  = "Bricks/BProxy";
            Bopos.BOpen();
            Bopos.ECR_Cutter  = 1;
            WindowState = FormWindowState.Minimized;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BProxyForm));
			this.Bopos = new AxPritaVel.AxBOPOSSDI();
			this.OutputBox = new System.Windows.Forms.TextBox();
			this.Watcher = new System.IO.FileSystemWatcher();
			this.btAvst = new System.Windows.Forms.Button();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenu = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.btLukk = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.Bopos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Watcher)).BeginInit();
			this.SuspendLayout();
			// 
			// Bopos
			// 
			this.Bopos.Enabled = true;
			this.Bopos.Location = new System.Drawing.Point(248, 8);
			this.Bopos.Name = "Bopos";
			this.Bopos.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Bopos.OcxState")));
			this.Bopos.Size = new System.Drawing.Size(32, 32);
			this.Bopos.TabIndex = 0;
			this.Bopos.Visible = false;
			this.Bopos.OnLocalMode2 += new System.EventHandler(this.Bopos_OnLocalMode2);
			this.Bopos.OnPrinterText += new System.EventHandler(this.Bopos_OnPrinterText);
			this.Bopos.OnLocalMode += new AxPritaVel._IBOPOSSDIEvents_OnLocalModeEventHandler(this.Bopos_OnLocalMode);
			this.Bopos.OnDisplayText += new System.EventHandler(this.Bopos_OnDisplayText);
			// 
			// OutputBox
			// 
			this.OutputBox.BackColor = System.Drawing.Color.White;
			this.OutputBox.Location = new System.Drawing.Point(8, 16);
			this.OutputBox.Multiline = true;
			this.OutputBox.Name = "OutputBox";
			this.OutputBox.ReadOnly = true;
			this.OutputBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.OutputBox.Size = new System.Drawing.Size(272, 224);
			this.OutputBox.TabIndex = 1;
			this.OutputBox.Text = "";
			// 
			// Watcher
			// 
			this.Watcher.EnableRaisingEvents = true;
			this.Watcher.Filter = "*.rq";
			this.Watcher.NotifyFilter = System.IO.NotifyFilters.Attributes;
			this.Watcher.Path = BoposFolder;
			this.Watcher.SynchronizingObject = this;
			this.Watcher.Changed += new System.IO.FileSystemEventHandler(this.Watcher_Changed);
			// 
			// btAvst
			// 
			this.btAvst.Location = new System.Drawing.Point(8, 248);
			this.btAvst.Name = "btAvst";
			this.btAvst.Size = new System.Drawing.Size(104, 24);
			this.btAvst.TabIndex = 2;
			this.btAvst.Text = "Avstemming";
			this.btAvst.Visible = false;
			this.btAvst.Click += new System.EventHandler(this.btAvst_Click);
			// 
			// notifyIcon
			// 
			this.notifyIcon.ContextMenu = this.contextMenu;
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = "Bankterminal";
			this.notifyIcon.Visible = true;
			this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
			this.notifyIcon.Click += new System.EventHandler(this.notifyIcon_Click);
			// 
			// contextMenu
			// 
			this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "Avslutt BProxy";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// btLukk
			// 
			this.btLukk.Location = new System.Drawing.Point(168, 248);
			this.btLukk.Name = "btLukk";
			this.btLukk.Size = new System.Drawing.Size(112, 24);
			this.btLukk.TabIndex = 6;
			this.btLukk.Text = "&Gjem";
			this.btLukk.Visible = false;
			this.btLukk.Click += new System.EventHandler(this.btLukk_Click);
			// 
			// BProxyForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 278);
			this.Controls.Add(this.btLukk);
			this.Controls.Add(this.btAvst);
			this.Controls.Add(this.OutputBox);
			this.Controls.Add(this.Bopos);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BProxyForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BProxy";
			this.Resize += new System.EventHandler(this.BProxyForm_Resize);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.BProxyForm_Closing);
			((System.ComponentModel.ISupportInitialize)(this.Bopos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Watcher)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main( ) 
		{
            // Named mutex that allows one running copy per session; GC.KeepAlive keeps it from
            // being collected while the form runs.
            bool OwnMutex = true;
            bool MutexCreated;
            System.Threading.Mutex Mutex = new System.Threading.Mutex(OwnMutex, "BProxy", out MutexCreated);
            if (OwnMutex && MutexCreated)
            {
			    Application.Run(new BProxyForm());		
                GC.KeepAlive(Mutex);
		    }
            else
            {
                MessageBox.Show("BProxy kjører allerede!");
                Application.Exit();
            }
            
		}

        void processCommand(string filename)
        {
            StreamReader SR;
            String Cmd;

            try
            {
                SR = new StreamReader(filename);
                Cmd = SR.ReadLine();
                SR.Close();
            }
            catch (Exception)
            {                
                MessageBox.Show("Exception while reading command file!");
                Application.Exit();
                return;
            }
            // The loop body runs at most once, because every path ends in break or return; break
            // is used as an early exit.
            while (Cmd != null)
            {
                // Expected form is "OverfBel;a;b". For example, "OverfBel;500;300" calls
                // Purchase(300), and "OverfBel;200;500" calls Cashback(200, 500), because the
                // second amount is larger than the first.
                String[] str = Cmd.Split(new char[]{';'});
                if (str[0].Trim() == "OverfBel")
                {
                    if (str.Length == 3)
                    {
                        int AmountToBeDrawn = int.Parse(str[1]);
                        int AmountToBePurchased = int.Parse(str[2]);
                        // If both amounts are zero, or the field count is not 3, no terminal call
                        // is made and the result file reports the preset Result of 1.
                        if (AmountToBeDrawn != 0 || AmountToBePurchased != 0)
                        {
                            if (AmountToBePurchased > AmountToBeDrawn)
                                Bopos.Cashback(AmountToBeDrawn, AmountToBePurchased, Bopos.OperID);
                            else
                                Bopos.Purchase(AmountToBePurchased, Bopos.OperID);
                        }
                        else
                            break;
                    }
                    else
                        break;
                }
                else if (str[0].Trim() == "Admin")
                {
                    if (!isAdministrating)
                    {
                        // Only shows the buttons; the wait below then lasts until the user runs
                        // administration with btAvst or presses btLukk.
                        isAdministrating = true;
                        btAvst.Visible = true;
                        btLukk.Visible = true;
                    }
                    else
                        break;
                }
                else if (str[0].Trim() == "Avstemming")
                {
                    isAdministrating = true;
                    Bopos.Administration(12592);
                }
                else
                {
                    MessageBox.Show("Unknown command in command file!");
                    Application.Exit();
                    return;
                }
                
                // Busy wait on the UI thread; DoEvents lets the ActiveX control raise the events
                // that clear isWorking.
                while (isWorking)
                {
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }
                break;
            }
            // An existing result.res means the requester has not yet collected the previous
            // answer, so the program exits instead of overwriting it.
            if (File.Exists(Path.Combine(BoposFolder, "result.res")))
            {
                MessageBox.Show("Result file already exists, out of sync!");
                Application.Exit();
                return;
            }
            StreamWriter SW = File.CreateText(Path.Combine(BoposFolder, "result.res"));
            // Writes one line: the result code alone, such as "0", or the code, a semicolon and
            // the receipt text, such as "0;text".
            SW.WriteLine(Result.ToString() + (PrinterText.Length > 0 ? ";" : "") + PrinterText);
            SW.Close();
            // The request file is deleted only after the result is written.
            File.Delete(filename);
        }

        private void Bopos_OnDisplayText(object sender, System.EventArgs e)
        {
            OutputBox.AppendText(Bopos.DisplayText.Trim() + "\r\n");
        }

        private void Bopos_OnLocalMode(object sender, AxPritaVel._IBOPOSSDIEvents_OnLocalModeEvent e)
        {
            // The terminal's result becomes the request's result; clearing isWorking lets the wait
            // in processCommand finish.
            Result = e.result;
            if (isAdministrating && Result == 1)
                Result = 0;
            isAdministrating = false;
            isWorking = false;
        }

        private void Bopos_OnLocalMode2(object sender, System.EventArgs e)
        {
            // Same completion handling as Bopos_OnLocalMode, with the result read from the
            // LocalModeResult property instead of the event arguments.
            Result = Bopos.LocalModeResult;
            if (isAdministrating && Result == 1)
                Result = 0;
            isAdministrating = false;
            isWorking = false;
        }

        private void Bopos_OnPrinterText(object sender, System.EventArgs e)
        {
            String str = String.Copy(Bopos.PrintText);
            if (str != null)
            {
                // Empty printer text adds nothing, so a request with no receipt writes only the
                // result code.
                if (str.Length > 0)
                    PrinterText += str;
            }
        }

        private void Watcher_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            // SynchronizingObject is this form, so this handler runs on the UI thread; isReady
            // drops events that arrive while a request is being processed.
            if (isReady)
            {
                this.Show();
                // For the benefit of task bar display
                WindowState = FormWindowState.Normal;
                BringToFront();
                isReady         = false;
                isWorking       = true;
                // Preset code reported when no terminal event sets another value.
                Result          = 1;
                processCommand(e.FullPath);
                // Clears this request's display and receipt text and resets the flags so the next
                // request starts fresh.
                OutputBox.Clear();   
                PrinterText     = "";
                WindowState     = FormWindowState.Minimized;
                isWorking       = false;
                isAdministrating = false;
                isReady         = true;
            }
        }

        private void btAvst_Click(object sender, System.EventArgs e)
        {
            //Administrasjon
            btAvst.Visible = false;
            btLukk.Visible = false;
            Bopos.Administration(12592);
        }

        private void btLukk_Click(object sender, System.EventArgs e)
        {
            //Administrasjon
            if (isAdministrating)
            {
                // Ends an Admin wait with success and drops any receipt text; outside
                // administration the click does nothing.
                Result = 0;
                isWorking = false;
                PrinterText = "";
            }
        }

        private void BProxyForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing from the visible window asks for confirmation and, on Yes, removes the
            // exchange files; a minimized form closes without asking.
            if (WindowState != FormWindowState.Minimized)
            {
                String Melding = "Dette programmet må kjøre for at betalingsterminal" +
                    "\n" + "skal fungere i Bricks!" +
                    "\n" + "\n" + "Avslutte likevel?";
                String Tittel = "Advarsel";
                MessageBoxButtons KnappVelger = MessageBoxButtons.YesNo;
                DialogResult Svar;
                Svar = MessageBox.Show(this, Melding, Tittel, KnappVelger, MessageBoxIcon.Error);
		        if( Svar != DialogResult.Yes )
		        {
                    e.Cancel = true;
		        }
                else
                {
                    RyddFiler();
                }
            }
        }

		/// <summary>
		/// Removes the three exchange files (command.rq, command.tmp, result.res) if they exist.
		/// </summary>
		public void RyddFiler()
		{
            if (File.Exists(Path.Combine(BoposFolder, "command.rq")))
            {
                File.Delete(Path.Combine(BoposFolder, "command.rq"));
            }
            if (File.Exists(Path.Combine(BoposFolder, "command.tmp")))
            {
                File.Delete(Path.Combine(BoposFolder, "command.tmp"));
            }
            if (File.Exists(Path.Combine(BoposFolder, "result.res")))
            {
                File.Delete(Path.Combine(BoposFolder, "result.res"));
            }
		}

        private void notifyIcon_DoubleClick(object sender, System.EventArgs e) 
        {
            this.Show();
            // For the benefit of task bar display
            WindowState = FormWindowState.Normal;
        }

        private void BProxyForm_Resize(object sender, System.EventArgs e)
        {
            // Minimizing hides the form so that only the tray icon remains.
            if (FormWindowState.Minimized == this.WindowState)
            {
                WindowState = FormWindowState.Minimized;
                this.Hide();
            }
        }

        private void notifyIcon_Click(object sender, System.EventArgs e)
        {
     	    // Show the form when the user clicks on the notify icon.
            this.Show();
            // For the benefit of task bar display
            WindowState = FormWindowState.Normal;
        }


        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            // Close the form, which closes the application.
            Application.Exit();		
        }
    }
}
