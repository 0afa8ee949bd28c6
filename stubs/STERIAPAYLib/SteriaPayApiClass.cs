// Stand-in for STERIAPAYLib, the COM library of the Steria payment terminal (a device's vendor
// library, not to be had here), with only what SteriaApp uses. A started transaction or admin
// runs on the stand-in's own thread: OnSteriaStatus for each text in display, then result
// (32 approved, 33 rejected or cancelled), printNormal and OnSteriaReturn. Error codes are 100
// plus the index of the message in SteriaApp's SECode table; 0 is OK.
using System;
using System.Threading;

namespace STERIAPAYLib
{
	public delegate void SteriaPayApiEventHandler();

	public class SteriaPayApiClass
	{
		const int CLOSE_I_BANKMODUS = 110;
		const int ULOVLIG_TRANSAKSJONSTYPE = 111;
		const int ULOVLIG_MODUS = 112;
		const int ULOVLIG_BELOP = 113;
		const int I_BANKMODUS = 114;
		const int ULOVLIG_ADMINKODE = 115;
		const int AVBRUTT_FOR = 116;
		const int IKKJE_I_BANKMODUS = 128;

		const int GODKJENT = 32;
		const int AVVIST = 33;

		// How long the terminal waits for the card: the moment in which "Avbryt" can be pressed
		const int VENTETID = 2000;

		public event SteriaPayApiEventHandler OnSteriaReturn;
		public event SteriaPayApiEventHandler OnSteriaStatus;

		private object lås = new object();
		private volatile bool iBankModus = false;
		private volatile bool avbrutt = false;
		private int antall = 0;
		private int sum = 0;

		public int isInBankMode
		{
			get { return iBankModus ? 1 : 0; }
		}

		public int result { get; private set; }
		public string printNormal { get; private set; }
		public string display { get; private set; }

		public int startTransaction(short type, int amount, int cashback, short mode)
		{
			string navn;
			switch (type)
			{
				case 48: navn = "KJØP"; break;
				case 49: navn = "RETUR"; break;
				case 50: navn = "ANNULLERING"; break;
				case 51: navn = "KJØP MED UTTAK"; break;
				case 56: navn = "INNSKUDD"; break;
				case 57: navn = "UTTAK"; break;
				default: return ULOVLIG_TRANSAKSJONSTYPE;
			}
			if (mode < 48 || mode > 50) return ULOVLIG_MODUS;
			if (amount < 0 || cashback < 0) return ULOVLIG_BELOP;
			if (!Start()) return I_BANKMODUS;

			string kvittering = navn + "\r\nBELØP: " + amount + "\r\n" + (cashback != 0 ? "UTTAK: " + cashback + "\r\n" : "");
			Kjør("BELØP: " + amount, kvittering, delegate()
			{
				if (type == 48 || type == 51)
				{
					antall++;
					sum += amount;
				}
			});
			return 0;
		}

		public int startAdmin(short code)
		{
			string navn;
			switch (code)
			{
				case 12592: navn = "AVSTEMMING"; break;
				case 12598: navn = "X-RAPPORT"; break;
				case 12599: navn = "Z-RAPPORT"; break;
				case 12601: navn = "DAGLIG OMSETNING"; break;
				default: return ULOVLIG_ADMINKODE;
			}
			if (!Start()) return I_BANKMODUS;

			Kjør(navn, navn + "\r\nANTALL KJØP: " + antall + "\r\nSUM: " + sum + "\r\n", delegate()
			{
				if (code == 12592 || code == 12599)
				{
					antall = 0;
					sum = 0;
				}
			});
			return 0;
		}

		public int startTestCom()
		{
			return 0;
		}

		public int cancelRequest()
		{
			lock (lås)
			{
				if (!iBankModus) return IKKJE_I_BANKMODUS;
				if (avbrutt) return AVBRUTT_FOR;
				avbrutt = true;
				return 0;
			}
		}

		public int spClose()
		{
			return iBankModus ? CLOSE_I_BANKMODUS : 0;
		}

		private bool Start()
		{
			lock (lås)
			{
				if (iBankModus) return false;
				iBankModus = true;
				avbrutt = false;
				return true;
			}
		}

		// On its own thread: shows the first text, waits for the card or a cancel, sets the outcome,
		// calls vedGodkjent when approved, leaves bank mode and raises OnSteriaReturn.
		private void Kjør(string tekst, string kvittering, ThreadStart vedGodkjent)
		{
			new Thread(delegate()
			{
				Vis(tekst);
				for (int ventet = 0; ventet < VENTETID && !avbrutt; ventet += 100)
					Thread.Sleep(100);
				bool godkjent = !avbrutt;
				Vis(godkjent ? "GODKJENT" : "AVBRUTT");
				result = godkjent ? GODKJENT : AVVIST;
				printNormal = kvittering + (godkjent ? "GODKJENT" : "AVBRUTT AV BRUKER");
				if (godkjent) vedGodkjent();
				iBankModus = false;
				if (OnSteriaReturn != null) OnSteriaReturn();
			}).Start();
		}

		private void Vis(string tekst)
		{
			display = tekst;
			if (OnSteriaStatus != null) OnSteriaStatus();
		}
	}
}
