/*
 * Provides a COM-visible object whose methods all report through a file log. Each call is written
 * as one text line, and an integer status or a string comes back; none of the shown methods keeps
 * patient data. A caller must first succeed with systemLogin or systemLogin2, which set the shared
 * systemok flag. Apart from sayhello, the three version getters and Main, every other public
 * method tests that flag first and refuses with 1, or with null for string results, while it is
 * false. Otherwise a method returns 0, or 2 when building the log text throws. Main registers or
 * unregisters the assembly for COM.
 */
#region Using directives

using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
//Sentinel import
using dk.welvelio.Log;

using dk.dalvilix.Cryptography;

using dk.dalvilix.Util;
using System.IO;

#endregion

namespace Sentinel
{
	/// <summary>
	/// AutoDual makes COM generate a class interface covering the public members, so callers can
	/// bind early through the type library or late through IDispatch. ComVisible(true) exposes the
	/// class to COM even if the assembly default hides it. Because AutoDual ties that interface to
	/// member layout, reordering, adding or removing public methods changes what already compiled
	/// COM clients see.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
	public class SentinelInterface : ISentinelInterface
    {
 
		/// <summary>
		/// Set true only after the file log has been created and registered. Once true it never
		/// goes back to false, because initialize is re-run only while it is false.
		/// </summary>
		private bool initialized;
		/// <summary>
		/// The login gate shared by nearly every public method. Only systemLogin and systemLogin2
		/// can make it true. A later failed or throwing login call sets it back to false, and
		/// initialize clears it. Since login returns 2 before touching it when initialization
		/// fails, a true value also implies initialized is true.
		/// </summary>
		private bool systemok;
        /// <summary>
        /// Starts as an empty string so it is never null before paaVegneAf stores a value.
        /// </summary>
        private string ClientIdentifier = "";

        /// <summary>
        /// Runs initialize straight away so logging is ready before the first COM call. A failure
        /// here does not throw to the COM client; it only leaves initialized false, so the login
        /// methods can retry.
        /// </summary>
        public SentinelInterface()
		{
			initialize();
		}

		/// <summary>
		/// Creates the file log and registers it. An exception from log creation or registration is
		/// caught and turns into initialized = false instead of escaping to the caller.
		/// </summary>
		private void initialize()
		{
			try
			{
				// Clears the login gate before anything else, so a fresh or retried initialization
				// never leaves a previous login in force.
				systemok = false;
				// The log file sits next to the running assembly with its extension swapped, so a
				// component loaded from C:\x\a.dll logs to C:\x\a.log.
				ILog log = new FileLog(Path.ChangeExtension(Assembly.GetExecutingAssembly().Location, ".log"));
				Logs.setLog(log);
				this.initialized = true;
			}
			catch (Exception e)
			{
				// This may run before a log was registered. trylog absorbs any failure that
				// causes, so the constructor still returns normally.
				trylog(String.Format("Exception in SentinelInterface(): {0}", e.ToString()), LogSeverity.Error);
				this.initialized = false;
			}
		}

		/// <summary>
		/// The message is built by the caller before this method runs. A FormatException or
		/// NullReferenceException raised while building it is therefore not caught here; it
		/// surfaces in the caller's own try block, which is what makes those methods return 2.
		/// </summary>
		private void trylog(String message, LogSeverity severity)
		{
			try
			{
				Logs.doTryLog(message, severity);
			}
			catch (Exception) {
				// Vi ignorerer logniner der går galt
				// Dette er tilsyneladende nødvendigt da en fejl i
				// log-subjektet ellers går videre gennem system-integrationen
			}
		}

		/// <summary>
		/// Returns 0 when the name/key pair is accepted, 1 when it is rejected, and 2 when
		/// initialization cannot be completed or the check throws. The same outcome is stored in
		/// systemok for all later calls.
		/// </summary>
		public int systemLogin(String systemname, String systemkey)
		{
			// Retries a failed constructor-time initialization, so a log problem that has since
			// cleared does not block login for good.
			if (!this.initialized)
			{
				this.initialize();
			}

			if (!this.initialized)
			{
				// Still not initialized, so the call is refused with 2. systemok is left
				// untouched, and it is already false, because initialize cleared it.
				return 2;
			}
			try
			{
				// The key is replaced by "***" in the log text, so the key itself never reaches
				// the log file.
				trylog(String.Format("systemLogin: BØR IKKE BENYTTES LÆNGERE BENYT ISTEDET 'SystemLogin2' systemname={0}, systemkey={1} {2}", systemname, "***", ""), LogSeverity.Informational);
				// A null systemname throws a NullReferenceException here; it is caught below and
				// gives 2. A null systemkey with a non-null name just compares false.
				systemok = systemname.Equals(systemkey);
                // The non-short-circuit |= means VerifySystemName is called even when the name
                // already equals the key. If that call throws, the method returns 2 although the
                // equality test alone would have passed.
                systemok |= CryptUtils.VerifySystemName(systemname, systemkey);
            }
			catch (Exception e)
			{
				trylog(String.Format("Exception in systemLogin: systemname={0}, systemkey={1} {2}", systemname, "***", e.ToString()), LogSeverity.Error);
				systemok = false;
				// Resets the gate, so an exception during a re-login also cancels any earlier
				// successful login.
				return 2;
			}

			if (!systemok)
			{
				trylog(String.Format("Error in systemLogin: systemname={0}, systemkey={1}  IKKE LOVLIG SYSTEMNAME,SYSTEMKEY (HUSK AT STUBBEN SKAL KALDES ANDERLEDES)", systemname, "***"), LogSeverity.Error);
				// A rejected pair returns 1 and leaves systemok false, which blocks every gated
				// method until a later login succeeds.
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Follows the same steps and return codes as systemLogin; systemversion is only written
		/// into the log lines and plays no part in the decision.
		/// </summary>
		public int systemLogin2(String systemname, String systemkey, String systemversion)
		{
			if (!this.initialized)
			{
				this.initialize();
			}
			if (!this.initialized)
			{
				return 2;
			}
			try
			{
				trylog(String.Format("systemLogin2: systemname={0}, systemkey={1}, systemversion={2}  {3}", systemname, "***", systemversion, ""), LogSeverity.Informational);
				// Same acceptance rule as systemLogin: either equal strings or VerifySystemName,
				// with both always evaluated.
				systemok = systemname.Equals(systemkey);
                systemok |= CryptUtils.VerifySystemName(systemname, systemkey);
            }
			catch (Exception e)
			{
				trylog(String.Format("Exception in systemLogin2: systemname={0}, systemkey={1}, systemversion={2}, {3}", systemname, "***", systemversion, e.ToString()), LogSeverity.Error);
				systemok = false;
				return 2;
			}
			if (!systemok)
			{
				trylog(String.Format("Error in systemLogin2: systemname={0}, systemkey={1}, systemversion={2} (HUSK: I Stubben er kravet systemname=systemkey, hvor det i det rigtige sentinel interface er de udleverede værdier)", systemname, "***", systemversion), LogSeverity.Error);
				return 1;
			}
			return 0;
		}

        /// <summary>
        /// Fuldmagt til et system. Kaldet skal foretages efter systemLogin2 er kaldt succesfuldt.
        /// </summary>
        /// <param name="ClientIdentifier">Input: unik identifikator for klientsystemet.</param>
        public int paaVegneAf(String ClientIdentifier)
        {
            // This check only needs a successful login; a second call simply overwrites the stored
            // identifier.
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("PaaVegneAf: ClientIdentifier={0}", ClientIdentifier), LogSeverity.Informational);
                // The parameter has the same name as the field, so this. is what directs the
                // assignment to the field rather than back to the parameter.
                this.ClientIdentifier = ClientIdentifier;
                return 0;
            }
            catch (Exception)
            {
                trylog(String.Format("Exception in PaaVegneAf: ClientIdentifier={0}", ClientIdentifier), LogSeverity.Error);
                return 2;
            }
        }



		/// <summary>
		/// Returns 1 without a prior successful login; otherwise it logs ydernr and initialer and
		/// returns 0. The trailing {2} is filled with an empty string, so the line ends with ", ".
		/// </summary>
		public int logInd(String ydernr, String initialer)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("login: ydernr={0}, initialer={1}, {2}", ydernr, initialer, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in login: ydernr={0}, initialer={1}, {2}", ydernr, initialer, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Mirrors logInd, with the same gate and return codes; it does not change systemok, so the
		/// session stays usable afterwards.
		/// </summary>
		public int logUd(String ydernr, String initialer)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("logUd: ydernr={0}, initialer={1}, {2}", ydernr, initialer, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in logUd: ydernr={0}, initialer={1}, {2}", ydernr, initialer, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Like logInd, with logindId added to the log line. Its exception line is labelled
		/// "login2", so searches for failures should use that text.
		/// </summary>
		public int logInd2(String ydernr, String initialer, String logindId)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("logind2: ydernr={0}, initialer={1}, logindId={2}, {3}", ydernr, initialer, logindId, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in login2: ydernr={0}, initialer={1}, logindId={2}, {3}", ydernr, initialer, logindId, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Mirrors logInd2 for logging out; neither systemok nor any other state changes.
		/// </summary>
		public int logUd2(String ydernr, String initialer, String logindId)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("logUd2: ydernr={0}, initialer={1}, logindId={2}, {3}", ydernr, initialer, logindId, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in logUd2: ydernr={0}, initialer={1}, logindId={2}, {3}", ydernr, initialer, logindId, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Logs a line marked as superseded by administrer2 and still returns 0, so callers get no
		/// sign of the deprecation except in the log.
		/// </summary>
		public int administrer(String ydernr, String initialer)
		{
			if (!systemok)
			{
				return 1;
			}

			try
			{
				trylog(String.Format("administrer: BØR IKKE BENYTTES LÆNGERE, BENYT ISTEDET 'administrer2' MED TOMT CPR, ydernr={0}, initialer={1}, {2}", ydernr, initialer, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in administrer: ydernr={0}, initialer={1}, {2}", ydernr, initialer, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Needs neither login nor initialization and echoes "Hello " + who + " " with a trailing
		/// space. A null who gives "Hello  ", because string concatenation treats null as empty.
		/// </summary>
		public String sayhello(String who)
		{
			trylog("Hello " + who + " ", LogSeverity.Informational);
			return "Hello " + who + " ";
		}

		/// <summary>
		/// Stamdata calls are independent: nothing records that startStamdata came before
		/// indsaetStamdata or slutStamdata, so each succeeds on its own once logged in.
		/// </summary>
		public int startStamdata(String version)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("startStamdata: version={0}, {1}", version, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in startStamdata: version={0}, {1}", version, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// All six arguments, including cpr and names, are written in full to the log. The
		/// exception line repeats only the version.
		/// </summary>
		public int indsaetStamdata(String version, String cpr, String fornavn, String efternavn, String egenLaegeYdernr, String amtsKode)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("indsaetStamdata: version={0}, cpr={1}, fornavn={2}, efternavn={3}, egenLaegeYdernr={4}, amtsKode={5}", version, cpr, fornavn, efternavn, egenLaegeYdernr, amtsKode), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in indsaetStamdata: version={0}, {1}", version, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Counterpart of startStamdata; it holds no state, so calling it without a matching start
		/// still returns 0.
		/// </summary>
		public int slutStamdata(String version)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("slutStamdata: version={0}, {1}", version, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in slutStamdata: version={0}, {1}", version, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Logs all fourteen values, with _operator formatted as a number, under a superseded
		/// marker pointing to indsaetAnalyse2, and still returns 0.
		/// </summary>
		public int indsaetAnalyse(String lokalid, String ydernr, String initialer, String cpr, String kode, String kodeansvarlig, String kodebetydning, int _operator, String vaerdi, String enhed, String refFra, String refTil, String refText, String abnorm)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("indsaetAnalyse: BØR IKKE BENYTTES LÆNGERE, BENYT ISTEDET 'indsaetAnalyse2' lokalid={0}, ydernr={1}, initialer={2}, cpr={3}, kode={4}, kodeansvarlig={5}, kodebetydning={6}, operator={7}, vaerdi={8}, enhed={9}, refFra={10}, refTil={11}, refText={12}, abnorm={13}", lokalid, ydernr, initialer, cpr, kode, kodeansvarlig, kodebetydning, _operator, vaerdi, enhed, refFra, refTil, refText, abnorm), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in indsaetAnalyse: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Only lokalid is logged; the other fourteen arguments are accepted and not used. Plain
		/// concatenation is used, so no format placeholders can be out of range.
		/// </summary>
		public int indsaetMedicin(String lokalid, String ydernr, String initialer, String cpr, String atckode, String form, String navn, String pakning, String dosKode, String dosKort, String dosLang, String indKode, String indikation, int antalPakn, int antalIte)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog("indsaetMedicin: BØR IKKE BENYTTES LÆNGERE, BENYT ISTEDET 'indsaetMedicin2' lokalid=" + lokalid, LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog("Exception in indsaetMedicin: lokalid=" + lokalid + ", " + e.ToString(), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Logs only lokalid, with a marker pointing to indsaetDiagnose3. The second placeholder is
		/// an empty string.
		/// </summary>
		public int indsaetDiagnose(String lokalid, String ydernr, String initialer, String cpr, String icpckode, String kodebetydning)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("indsaetDiagnose: BØR IKKE BENYTTES LÆNGERE, BENYT ISTEDET 'indsaetDiagnose3' lokalid={0}, {1}", lokalid, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in indsaetDiagnose: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Logs only lokalid, with a marker pointing to indsaetYdelse2; cpr and the codes do not
		/// appear in the log.
		/// </summary>
		public int indsaetYdelse(String lokalid, String ydernr, String initialer, String cpr, String ydelseskode, String ydelsestekst)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("indsaetYdelse: BØR IKKE BENYTTES LÆNGERE, BENYT ISTEDET 'indsaetYdelse2' lokalid={0}, {1}", lokalid, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in indsaetYdelse: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Deletion by lokalid only writes a log line; an unknown or repeated lokalid still returns
		/// 0.
		/// </summary>
		public int sletAnalyse(String lokalid)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("sletAnalyse: lokalid={0}, {1}", lokalid, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in sletAnalyse: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Same behaviour as sletAnalyse for medication entries: one log line, and 0 for any
		/// lokalid, including null.
		/// </summary>
		public int sletMedicin(String lokalid)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("sletMedicin: lokalid={0}, {1}", lokalid, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in sletMedicin: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Same behaviour as sletAnalyse for diagnosis entries.
		/// </summary>
		public int sletDiagnose(String lokalid)
		{
			if (!systemok)
			{
				return 1;
			}

			try
			{
				trylog(String.Format("sletDiagnose: lokalid={0}, {1}", lokalid, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in sletDiagnose: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Same behaviour as sletAnalyse for service entries.
		/// </summary>
		public int sletYdelse(String lokalid)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("sletYdelse: lokalid={0}, {1}", lokalid, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in sletYdelse: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Does not clear systemok, so gated calls keep succeeding after it returns 0 until a login
		/// fails or the object is released.
		/// </summary>
		public int lukSentinel()
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("lukSentinel"), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in lukSentinel: {1}", e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// The four Boolean flags are formatted as True or False in the log; no file named by
		/// postEllerFilNavn is opened or deleted.
		/// </summary>
		public int indsaetPost(String lokalid, String ydernr, String initialer, Boolean udgaaende, Boolean fraFil, Boolean paaServer, Boolean sletEfterImport, String postEllerFilNavn)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("indsaetPost: lokalid={0}, ydernr={1}, initialer={2}, udgaaende={3}, fraFil={4}, paaServer={5}, sletEfterImport={6}, postEllerFilNavn={7}", lokalid, ydernr, initialer, udgaaende, fraFil, paaServer, sletEfterImport, postEllerFilNavn), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in indsaetPost: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Same behaviour as the other slet methods: logs lokalid and returns 0.
		/// </summary>
		public int sletPost(String lokalid)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("sletPost: lokalid={0}, {1}", lokalid, ""), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in sletPost: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
				return 2;
			}
		}

		/// <summary>
		/// Logs all seven arguments without checking haendelsesKode, so any code string is accepted
		/// and returns 0. registrerHaendelse4 is the variant that also takes a timestamp.
		/// </summary>
		public int registrerHaendelse(String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String haendelsesKode, String haendelsesData)
		{
			if (!systemok)
			{
				return 1;
			}
			try
			{
				trylog(String.Format("registrerHaendelse: ydernr={0}, initialer={1}, egenlaegeYdernr={2}, egenlaegeInitialer={3}, cpr={4}, heandelsesKode={5}, haendelsesData={6}",ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, haendelsesKode, haendelsesData), LogSeverity.Informational);
				return 0;
			}
			catch (Exception e)
			{
				trylog(String.Format("Exception in registrerHaendelse: ydernr={0}, {1}", ydernr, e.ToString()), LogSeverity.Error);
                return 2;
			}
		}
        /// <summary>
        /// The journal-open notice is only logged; no open state is kept, so lukkerJournal does not
        /// need a matching aabnerJournal.
        /// </summary>
        public int aabnerJournal(String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                    trylog(String.Format("aabnerJournal: ydernr={0}, initialer={1}, egenlaegeYdernr={2}, egenlaegeInitialer={3}, cpr={4} ", ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr), LogSeverity.Informational);
                
                
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in aabnerJournal: ydernr={0}, {1}", ydernr, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }
        /// <summary>
        /// Logs the journal-close notice with the same five arguments as aabnerJournal and returns
        /// 0.
        /// </summary>
        public int lukkerJournal(String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                
                trylog(String.Format("lukkerJournal: ydernr={0}, initialer={1}, egenlaegeYdernr={2}, egenlaegeInitialer={3}, cpr={4} ", ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr), LogSeverity.Informational);
                
                
                
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in lukkerJournal: ydernr={0}, {1}", ydernr, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }
        /// <summary>
        /// Logs the journal-switch notice; it is gated like the rest but changes no stored patient
        /// context.
        /// </summary>
        public int skifterJournal50(String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("skifterJournal50: ydernr={0}, initialer={1}, egenlaegeYdernr={2}, egenlaegeInitialer={3}, cpr={4} ", ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr), LogSeverity.Informational);



                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in skifterJournal50: ydernr={0}, {1}", ydernr, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }


        /// <summary>
        /// Logs that the medication was updated for the given cpr; no medication data is read or
        /// compared.
        /// </summary>
        public int medicinOpdateret(String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("medicinOpdateret: ydernr={0}, initialer={1}, egenlaegeYdernr={2}, egenlaegeInitialer={3}, cpr={4} ", ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr), LogSeverity.Informational);


                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in medicinOpdateret: ydernr={0}, {1}", ydernr, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }
        /// <summary>
        /// Same as administrer but with cpr, which is also repeated in the exception line.
        /// </summary>
        public int administrer2(String ydernr, String initialer, String cpr)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("administrer2: ydernr={0}, initialer={1}, cpr={2} ", ydernr, initialer, cpr), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in administrer2: ydernr={0}, initialer={1}, cpr={2}, {3}", ydernr, initialer, cpr,  e.ToString()), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Adds egenlaegeydernr and egenlaegeinitialer to the indsaetAnalyse fields; the sixteen
        /// placeholders {0}–{15} follow argument order exactly.
        /// </summary>
        public int indsaetAnalyse2(String lokalid, String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String kode, String kodeansvarlig, String kodebetydning, int _operator, String vaerdi, String enhed, String refFra, String refTil, String refText, String abnorm)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("indsaetAnalyse2: lokalid={0}, ydernr={1}, initialer={2}, egenlaegeYdernr={3}, egenlaegeInitialer={4}, cpr={5}, kode={6}, kodeansvarlig={7}, kodebetydning={8}, operator={9}, vaerdi={10}, enhed={11}, refFra={12}, refTil={13}, refText={14}, abnorm={15}", lokalid, ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, kode, kodeansvarlig, kodebetydning, _operator, vaerdi, enhed, refFra, refTil, refText, abnorm), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in indsaetAnalyse2: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }
        /// <summary>
        /// All twenty-two values after the name are logged in argument order. styrke is a float
        /// formatted with the current culture, so the decimal separator can differ from machine to
        /// machine.
        /// </summary>
        public int indsaetMedicin2(String lokalid, String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String varenummer, String atckode, String form, String navn, float styrke, String styrkeEnhed, String styrkeTekst, String pakning, String dosKode, String dosKort, String dosLang, Int32 dosPeriodeIDage, String indKode, String indikation, int antalPakn, int antalIte, int IteIntervalIDage)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("indsaetMedicin2: lokalid={0}, ydernr={1}, initialer={2}, egenlaegeYdernr={3}, egenlaegeInitialer={4}, cpr={5}, varenummer={6}, atckode={7}, form={8}, styrke={9}, styrkeEnhed={10}, styrkeTekst={11}, pakning={12}, dosKode={13}, dosKort={14}, dosLang={15}, dosPeriodeIDage={16}, indKode={17}, indikation={18}, antalPakn={19}, antalIte={20}, iteInterval={21} ", lokalid, ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, varenummer, atckode, form, styrke, styrkeEnhed, styrkeTekst, pakning, dosKode, dosKort, dosLang, dosPeriodeIDage, indKode, indikation, antalPakn, antalIte, IteIntervalIDage), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in indsaetMedicin2: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }
        /// <summary>
        /// Accepts the full diagnosis arguments but logs only lokalid, with a marker pointing to
        /// indsaetDiagnose3.
        /// </summary>
        public int indsaetDiagnose2(String lokalid, String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String icpckode, String kodebetydning)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("indsaetDiagnose2: BØR IKKE BENYTTES LÆNGERE, BENYT ISTEDET 'indsaetDiagnose3' lokalid={0}, {1}", lokalid, ""), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in indsaetDiagnose2: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }
        /// <summary>
        /// Logs all eight arguments with placeholders {0}–{7} in argument order and returns 0.
        /// </summary>
        public int indsaetYdelse2(String lokalid, String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String ydelseskode, String ydelsestekst)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("indsaetYdelse2: lokalid={0}, ydernr={1}, initialer={2}, egenlaegeYdernr={3}, egenlaegeInitialer={4}, cpr={5}, ydelseskode={6}, ydelsestekst={7} ",lokalid,ydernr,initialer,egenlaegeydernr,egenlaegeinitialer,cpr,ydelseskode,ydelsestekst), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in indsaetYdelse2: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Unlike startStamdata/indsaetStamdata, this is a single call with no start or end
        /// pairing; regionsKode takes the place of amtsKode.
        /// </summary>
        public int opdaterStamdata(String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String fornavn, String efternavn, String regionsKode)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("opdaterStamdata: ydernr={0}, initialer={1}, egenlaegeYdernr={2}, egenlaegeInitialer={3}, cpr={4}, fornavn={5},efternavn={6},regionsKode={7} ", ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, fornavn, efternavn, regionsKode), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in opdaterStamdata: cpr={0}, {1}", cpr, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Extends indsaetDiagnose2 with ICD-10 code and meaning; all ten values are logged.
        /// </summary>
        public int indsaetDiagnose3(String lokalid, String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String icpckode, String kodebetydning, String icd10kode, String icd10kodebetydning)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("indsaetDiagnose3: lokalid={0}, ydernr={1}, initialer={2}, egenlaegeYdernr={3}, egenlaegeInitialer={4}, cpr={5}, icpckode={6}, kodebetydning={7}, icd10kode={8}, icd10kodebetydning={9}", lokalid, ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, icpckode, kodebetydning, icd10kode, icd10kodebetydning), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in indsaetDiagnose3: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }
        /// <summary>
        /// Not gated by systemok, so a client can read the version before logging in. It returns
        /// the Major part of the Version that DivUtil.getAssembly3Version gives back.
        /// </summary>
        public int SentinelVersion()
        {
            return DivUtil.getAssembly3Version().Major;
        }
        /// <summary>
        /// Minor part of the same Version; no login is needed.
        /// </summary>
        public int SentinelDelVersion()
        {
            return DivUtil.getAssembly3Version().Minor;
        }
        /// <summary>
        /// Build part of the same Version; no login is needed.
        /// </summary>
        public int SentinelVersionsByg()
        {
            return DivUtil.getAssembly3Version().Build;



        }

        /// <summary>
        /// Same as opdaterStamdata plus emailadresse, which is logged as placeholder {8}.
        /// </summary>
        public int opdaterStamdata4(String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String fornavn, String efternavn, String regionsKode, String emailadresse)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("opdaterStamdata4: ydernr={0}, initialer={1}, egenlaegeYdernr={2}, egenlaegeInitialer={3}, cpr={4}, fornavn={5},efternavn={6},regionsKode={7},emailadresse={8} ", ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, fornavn, efternavn, regionsKode, emailadresse), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in opdaterStamdata4: cpr={0}, {1}", cpr, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }
        /// <summary>
        /// The first version that takes haendelsestidspunkt. It is normalised before logging, so an
        /// unparsable value is logged as the current local time rather than rejected.
        /// </summary>
        public int indsaetAnalyse4(String lokalid, String haendelsestidspunkt, String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String kode, String kodeansvarlig, String kodebetydning, String producentKode, int _operator, String vaerdi, String enhed, String refFra, String refTil, String refText, String abnorm)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                // Parse failures never reach the catch below, because the helper handles them and
                // always returns a string.
                haendelsestidspunkt = checkAndInitHaendelsestidspunkt(haendelsestidspunkt);

                // The placeholders are not in argument order: haendelsestidspunkt is argument 16
                // and producentKode argument 17, appended after abnorm (15). A new field has to be
                // appended and referenced by its new index, not inserted in the middle.
                trylog(String.Format("indsaetAnalyse4: lokalid={0}, haendelsestidspunkt={16}, ydernr={1}, initialer={2}, egenlaegeYdernr={3}, egenlaegeInitialer={4}, cpr={5}, kode={6}, kodeansvarlig={7}, kodebetydning={8}, producentKode={17},operator={9}, vaerdi={10}, enhed={11}, refFra={12}, refTil={13}, refText={14}, abnorm={15}", lokalid, ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, kode, kodeansvarlig, kodebetydning, _operator, vaerdi, enhed, refFra, refTil, refText, abnorm, haendelsestidspunkt, producentKode), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in indsaetAnalyse4: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Returns an XML Schema dateTime string. A parsable input is re-serialised in Unspecified
        /// mode; anything that makes parsing throw is replaced by the current local time.
        /// </summary>
        private static string checkAndInitHaendelsestidspunkt(string haendelsestidspunkt)
        {
            var haendelsestidspunktPNT = haendelsestidspunkt;
            try
            {
                // Parsing and formatting in Unspecified mode produce a DateTime whose Kind is
                // Unspecified, so no local/UTC conversion is applied on the way back to text.
                haendelsestidspunktPNT = XmlConvert.ToString(XmlConvert.ToDateTime(haendelsestidspunkt, XmlDateTimeSerializationMode.Unspecified), XmlDateTimeSerializationMode.Unspecified);
            }
            catch
            {
                // The bare catch covers every parse failure. The pattern has no fraction and no
                // zone, and the quoted colons keep a culture's time separator from replacing them.
                haendelsestidspunktPNT = DateTime.Now.ToString("yyyy-MM-ddTHH':'mm':'ss");
            }
            return haendelsestidspunktPNT;
        }

        /// <summary>
        /// Adds producent and proevetagningsTidspunkt to indsaetAnalyse4. Only haendelsestidspunkt
        /// is normalised; proevetagningsTidspunkt is logged exactly as passed.
        /// </summary>
        public int indsaetAnalyse5(String lokalid, String haendelsestidspunkt, String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String kode, String kodeansvarlig, String kodebetydning, String producentKode, String producent, int _operator, String vaerdi, String enhed, String refFra, String refTil, String refText, String abnorm, string proevetagningsTidspunkt)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                haendelsestidspunkt = checkAndInitHaendelsestidspunkt(haendelsestidspunkt);

                // Indices 16–19 map to haendelsestidspunkt, producentKode, producent and
                // proevetagningsTidspunkt, which are appended after abnorm in the argument list.
                trylog(String.Format("indsaetAnalyse5: lokalid={0}, haendelsestidspunkt={16}, ydernr={1}, initialer={2}, egenlaegeYdernr={3}, egenlaegeInitialer={4}, cpr={5}, kode={6}, kodeansvarlig={7}, kodebetydning={8}, producentKode={17},producent={18}, operator={9}, vaerdi={10}, enhed={11}, refFra={12}, refTil={13}, refText={14}, abnorm={15}, proevetagningstidspunkt={19}", lokalid, ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, kode, kodeansvarlig, kodebetydning, _operator, vaerdi, enhed, refFra, refTil, refText, abnorm, haendelsestidspunkt, producentKode, producent, proevetagningsTidspunkt), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in indsaetAnalyse5: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Like indsaetMedicin2 with a normalised timestamp. styrke is still formatted with the
        /// current culture.
        /// </summary>
        public int indsaetMedicin4(String lokalid, String haendelsestidspunkt, String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String varenummer, String atckode, String form, String navn, float styrke, String styrkeEnhed, String styrkeTekst, String pakning, String dosKode, String dosKort, String dosLang, Int32 dosPeriodeIDage, String indKode, String indikation, int antalPakn, int antalIte, int IteIntervalIDage)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                haendelsestidspunkt = checkAndInitHaendelsestidspunkt(haendelsestidspunkt);

                // haendelsestidspunkt is the last argument, index 22, although the format text
                // shows it second.
                trylog(String.Format("indsaetMedicin4: lokalid={0}, haendelsestidspunkt={22}, ydernr={1}, initialer={2}, egenlaegeYdernr={3}, egenlaegeInitialer={4}, cpr={5}, varenummer={6}, atckode={7}, form={8}, styrke={9}, styrkeEnhed={10}, styrkeTekst={11}, pakning={12}, dosKode={13}, dosKort={14}, dosLang={15}, dosPeriodeIDage={16}, indKode={17}, indikation={18}, antalPakn={19}, antalIte={20}, iteInterval={21} ", lokalid, ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, varenummer, atckode, form, styrke, styrkeEnhed, styrkeTekst, pakning, dosKode, dosKort, dosLang, dosPeriodeIDage, indKode, indikation, antalPakn, antalIte, IteIntervalIDage, haendelsestidspunkt), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in indsaetMedicin4: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }
        /// <summary>
        /// Adds haendelsestidspunkt and the two source fields icpckilde and icd10kilde to the
        /// diagnosis variant.
        /// </summary>
        public int indsaetDiagnose4(String lokalid, String haendelsestidspunkt, String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String icpckode, String kodebetydning, String icpckilde, String icd10kode, String icd10kodebetydning, String icd10kilde)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                haendelsestidspunkt = checkAndInitHaendelsestidspunkt(haendelsestidspunkt);

                // Out-of-order mapping: {10} is haendelsestidspunkt, {11} icpckilde and {12}
                // icd10kilde, all appended after icd10kodebetydning (9).
                trylog(String.Format("indsaetDiagnose4: lokalid={0}, haendelsestidspunkt={10}, ydernr={1}, initialer={2}, egenlaegeYdernr={3}, egenlaegeInitialer={4}, cpr={5}, icpckode={6}, kodebetydning={7}, icpckilde={11}, icd10kode={8}, icd10kodebetydning={9}, icd10kilde={12}", lokalid, ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, icpckode, kodebetydning, icd10kode, icd10kodebetydning, haendelsestidspunkt, icpckilde, icd10kilde), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in indsaetDiagnose4: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }
      
        /// <summary>
        /// Like indsaetYdelse2 with a normalised timestamp at index {8}, appended last.
        /// </summary>
        public int indsaetYdelse4(String lokalid, String haendelsestidspunkt, String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String ydelseskode, String ydelsestekst)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                haendelsestidspunkt = checkAndInitHaendelsestidspunkt(haendelsestidspunkt);

                trylog(String.Format("indsaetYdelse4: lokalid={0}, haendelsestidspunkt={8}, ydernr={1}, initialer={2}, egenlaegeYdernr={3}, egenlaegeInitialer={4}, cpr={5}, ydelseskode={6}, ydelsestekst={7} ", lokalid, ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, ydelseskode, ydelsestekst, haendelsestidspunkt), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in indsaetYdelse4: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Timestamped variant of registrerHaendelse. The normalised haendelsestidspunkt is
        /// appended as {7}, so ydernr moves to {0}.
        /// </summary>
        public int registrerHaendelse4(String haendelsestidspunkt,String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String haendelsesKode, String haendelsesData)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                haendelsestidspunkt = checkAndInitHaendelsestidspunkt(haendelsestidspunkt);

                trylog(String.Format("registrerHaendelse4: haendelsestidspunkt={7}, ydernr={0}, initialer={1}, egenlaegeYdernr={2}, egenlaegeInitialer={3}, cpr={4}, heandelsesKode={5}, haendelsesData={6}", ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, haendelsesKode, haendelsesData, haendelsestidspunkt), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in registrerHaendelse4: ydernr={0}, {1}", ydernr, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Entry point for running the assembly directly: no arguments or -r registers it for COM,
        /// -u unregisters it, and any other first argument returns 1. Registration exceptions are
        /// not caught, so they end the process instead of producing a return code.
        /// </summary>
        private static int Main(string[] args)
        {
            var res = 0;

               // SentinelStub.exe               => fail=registrer
            bool doReg = (args.Length == 0) || 
                (args[0] == "-r");

            // SentinelStub.exe -u            => unregister
            bool doUnreg = (args.Length > 0) && 
                (args[0] == "-u");

            // The short-circuit || and && guard args[0]: it is read only when at least one
            // argument exists. Only the first argument is looked at.
            if (doReg || doUnreg)
            {
                var assembly = Assembly.GetExecutingAssembly();

                // RegistrationServices writes and removes the same COM registry entries that
                // regasm does for the assembly's COM-visible types.
                var regSvc = new RegistrationServices();

                if (doReg)
                {
                    // SetCodeBase records the assembly's file location in the registry, so COM can
                    // load it from its own folder without the global assembly cache.
                    regSvc.RegisterAssembly(assembly, AssemblyRegistrationFlags.SetCodeBase);
                    RegAsmUtil.RegisterActiveX(assembly);
                }
                else if (doUnreg)
                {
                    // Removes the COM registration written by RegisterAssembly before
                    // RegAsmUtil.UnregisterActiveX runs.
                    regSvc.UnregisterAssembly(assembly);
                    RegAsmUtil.UnregisterActiveX(assembly);
                }
                else
                {
                    res = 1;
                }
            }
            else
            {
                // An unrecognised first argument, for example -x, returns 1 without touching the
                // registry.
                return 1;
            }
            return res;
        }

        /// <summary>
        /// Same as administrer2 with a free-text kontekst, which is also repeated in the exception
        /// line.
        /// </summary>
        public int administrer5(String ydernr, String initialer, String cpr, String kontekst)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("administrer5: ydernr={0}, initialer={1}, cpr={2}, kontekst={3} ", ydernr, initialer, cpr, kontekst), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in administrer5: ydernr={0}, initialer={1}, cpr={2}, kontekst={3}, {4}", ydernr, initialer, cpr, kontekst, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Adds kommentarer to indsaetAnalyse5 and normalises only haendelsestidspunkt.
        /// </summary>
        public int indsaetAnalyse6(String lokalid, String haendelsestidspunkt, String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String kode, String kodeansvarlig, String kodebetydning, String producentKode, String producent, int _operator, String vaerdi, String enhed, String refFra, String refTil, String refText, String abnorm, String proevetagningsTidspunkt, String kommentarer)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                haendelsestidspunkt = checkAndInitHaendelsestidspunkt(haendelsestidspunkt);

                // Unlike earlier Analyse versions, the placeholders {0}–{20} follow argument
                // order, with haendelsestidspunkt second in both. The kommentarer label has no
                // equals sign before its value.
                trylog(String.Format("indsaetAnalyse6: lokalid={0}, haendelsestidspunkt={1}, ydernr={2}, initialer={3}, egenlaegeYdernr={4}, egenlaegeInitialer={5}, cpr={6}, kode={7}, kodeansvarlig={8}, kodebetydning={9}, producentKode={10},producent={11}, operator={12}, vaerdi={13}, enhed={14}, refFra={15}, refTil={16}, refText={17}, abnorm={18}, proevetagningstidspunkt={19}, kommentarer{20}",lokalid,haendelsestidspunkt,ydernr,initialer,egenlaegeydernr,egenlaegeinitialer,cpr,kode,kodeansvarlig,kodebetydning,producentKode,producent,_operator,vaerdi,enhed,refFra,refTil,refText,abnorm,proevetagningsTidspunkt,kommentarer), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog("Exception in indsaetAnalyse6: lokalid=" + lokalid + ", " + e.ToString(), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Performs no lookup and does not log the request: after login it returns an empty string,
        /// before login null. The timeout argument is ignored.
        /// </summary>
        public String hentData(String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String forespoergselsKode, int timeout)
        {
            if (!systemok)
            {
                return null;
            }
            try
            {
                // The empty string separates "logged in, nothing returned" from the null that
                // means "not logged in".
                return "";
            }
            catch (Exception e)
            {
                trylog("Exception in hentData " + e.ToString(), LogSeverity.Error);
                return null;
            }
        }

        /// <summary>
        /// Logs the request with its caller-supplied asynkId and returns an empty string; no job is
        /// queued, so hentAsynkResultat has nothing stored to look up.
        /// </summary>
        public String hentDataAsynk(String asynkId, String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String forespoergselsKode)
        {
            if (!systemok)
            {
                return null;
            }
            try
            {
                trylog(String.Format("hentDataAsynk: asynkId={0}, ydernr={1}, initialer={2}, egenlaegeydernr={3}, egenlaegeinitialer={4}, cpr={5}, forespoergselsKode={6}", asynkId, ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, forespoergselsKode), LogSeverity.Informational);
                return "";
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in hentDataAsynk: asynkId={0}, {1}", asynkId, e.ToString()), LogSeverity.Error);
                return null;
            }
        }

        /// <summary>
        /// Logs asynkId and timeout, then returns an empty string at once without waiting, whatever
        /// the timeout.
        /// </summary>
        public String hentAsynkResultat(String asynkId, int timeout)
        {
            if (!systemok)
            {
                return null;
            }
            try
            {
                trylog(String.Format("hentAsynkResultat: asynkId={0}, timeout={1}", asynkId, timeout), LogSeverity.Informational);
                return "";
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in hentAsynkResultat: asynkId={0}, {1}", asynkId, e.ToString()), LogSeverity.Error);
                return null;
            }
        }

        /// <summary>
        /// Logs the cancellation and returns 0 even for an asynkId that was never used.
        /// </summary>
        public int annullerAsynkData(String asynkId)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("annullerAsynkData: asynkId={0}", asynkId), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in annullerAsynkData: asynkId={0}, {1}", asynkId, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Only records kommandoKode in the log; no command is carried out, and any code returns 0.
        /// </summary>
        public int udfoerKommando(String ydernr, String initialer, String egenlaegeydernr, String egenlaegeinitialer, String cpr, String kommandoKode)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("udfoerKommando: ydernr={0}, initialer={1}, egenlaegeydernr={2}, egenlaegeinitialer={3}, cpr={4}, kommandoKode={5}", ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, kommandoKode), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in udfoerKommando: ydernr={0}, {1}", ydernr, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Adds forloebsid to the indsaetAnalyse6 fields. The method name is passed as format
        /// argument {0}, so every later placeholder is shifted by one compared with the argument
        /// position.
        /// </summary>
        public int indsaetAnalyse50(
            String lokalid,
            String haendelsestidspunkt,
            String ydernr,
            String initialer,
            String egenlaegeydernr,
            String egenlaegeinitialer,
            String cpr,
            String forloebsid,
            String kode,
            String kodeansvarlig,
            String kodebetydning,
            String producentKode,
            String producent,
            int _operator,
            String vaerdi,
            String enhed,
            String reffra,
            String reftil,
            String reftext,
            String abnorm,
            String proevetagningstidspunkt,
            String kommentarer
        )
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                haendelsestidspunkt = checkAndInitHaendelsestidspunkt(haendelsestidspunkt);

                // 23 placeholders, {0}–{22}, for 23 arguments. Adding a field means appending it
                // as {23} in both the text and the argument list.
                trylog(
                    String.Format(
                    "{0}: lokalid={1}, haendelsestidspunkt={2}, ydernr={3}, initialer={4}, egenlaegeYdernr={5}, egenlaegeInitialer={6}, cpr={7}, forloebsid={8}, kode={9}, kodeansvarlig={10}, kodebetydning={11}, producentKode={12},producent={13}, operator={14}, vaerdi={15}, enhed={16}, refFra={17}, refTil={18}, refText={19}, abnorm={20}, proevetagningstidspunkt={21}, kommentarer{22}",
                    "indsaetAnalyse50", lokalid, haendelsestidspunkt, ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, forloebsid, kode, kodeansvarlig, kodebetydning, producentKode, producent, _operator, vaerdi, enhed, reffra, reftil, reftext, abnorm, proevetagningstidspunkt, kommentarer),
                LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog("Exception in indsaetAnalyse50: lokalid=" + lokalid + ", " + e.ToString(), LogSeverity.Error);
                return 2;
            }

        }

        /// <summary>
        /// Adds forloebsid and forloebsrolle to the indsaetDiagnose4 fields and normalises
        /// haendelsestidspunkt.
        /// </summary>
        public int indsaetDiagnose50(
            String lokalid,
            String haendelsestidspunkt,
            String ydernr,
            String initialer,
            String egenlaegeydernr,
            String egenlaegeinitialer,
            String cpr,
            String forloebsid,
            String forloebsrolle,
            String icpckode,
            String kodebetydning,
            String icpckilde,
            String icd10kode,
            String icd10kodebetydning,
            String icd10kilde
        )
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                haendelsestidspunkt = checkAndInitHaendelsestidspunkt(haendelsestidspunkt);

                // Built by concatenation, so there are no indices to keep in step; null values
                // appear as empty text. The forloeb labels carry a leading space.
                trylog("indsaetDiagnose50: lokalid=" + lokalid + ", " +
                                    "haendelsestidspunkt=" + haendelsestidspunkt + ", " +
                                    "ydernr=" + ydernr + ", " +
                                    "initialer=" + initialer + ", " +
                                    "egenlaegeYdernr=" + egenlaegeydernr + ", " +
                                    "egenlaegeInitialer=" + egenlaegeinitialer + ", " +
                                    "cpr=" + cpr + ", " +
                                     " forloebsid=" + forloebsid + ", " +
                                     " forloebsrolle=" + forloebsrolle + ", " +
                                    "icpckode=" + icpckode + ", " +
                                    "kodebetydning=" + kodebetydning + ", " +
                                    "icpckilde=" + icpckilde + ", " +
                                    "icd10kode=" + icd10kode + ", " +
                                    "icd10kodebetydning=" + icd10kodebetydning + ", " +
                                    "icd10kilde=" + icd10kilde,
                                    
                LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog("Exception in indsaetDiagnose50: lokalid=" + lokalid + ", " + e.ToString(), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Adds forloebsid to indsaetMedicin4; {0} is the method name and the rest follow argument
        /// order. styrke is formatted with the current culture.
        /// </summary>
        public int indsaetMedicin50(
            String lokalid,
            String haendelsestidspunkt,
            String ydernr,
            String initialer,
            String egenlaegeydernr,
            String egenlaegeinitialer,
            String cpr,
            String forloebsid,
            String varenummer,
            String atckode,
            String form,
            String navn,
            float styrke,
            String styrkeenhed,
            String styrketekst,
            String pakning,
            String doskode,
            String doskort,
            String doslang,
            Int32 dosperiodeidage,
            String indKode,
            String indikation,
            int antalpakn,
            int antalite,
            int iteintervalidage
        )
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                haendelsestidspunkt = checkAndInitHaendelsestidspunkt(haendelsestidspunkt);

                trylog(String.Format("{0}: lokalid={1}, haendelsestidspunkt={2}, ydernr={3}, initialer={4}, egenlaegeYdernr={5}, egenlaegeInitialer={6}, cpr={7}, forloebsid={8}, varenummer={9}, atckode={10}, form={11}, styrke={12}, styrkeEnhed={13}, styrkeTekst={14}, pakning={15}, dosKode={16}, dosKort={17}, dosLang={18}, dosPeriodeIDage={19}, indKode={20}, indikation={21}, antalPakn={22}, antalIte={23}, iteInterval={24}",
                                    "indsaetMedicin50",lokalid, haendelsestidspunkt, ydernr, initialer, egenlaegeydernr, egenlaegeinitialer, cpr, forloebsid, varenummer, atckode, form,styrke, styrkeenhed, styrketekst, pakning, doskode, doskort, doslang, dosperiodeidage, indKode, indikation, antalpakn, antalite, iteintervalidage),
                LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog("Exception in indsaetMedicin50: lokalid=" + lokalid + ", " + e.ToString(), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Adds forloebsid to indsaetYdelse4; the timestamp is normalised and the log line is built
        /// by concatenation.
        /// </summary>
        public int indsaetYdelse50(
            String lokalid,
            String haendelsestidspunkt,
            String ydernr,
            String initialer,
            String egenlaegeydernr,
            String egenlaegeinitialer,
            String cpr,
            String forloebsid,
            String ydelseskode,
            String ydelsestekst
        )
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                haendelsestidspunkt = checkAndInitHaendelsestidspunkt(haendelsestidspunkt);

                trylog("indsaetYdelse50: lokalid=" + lokalid + ", " +
                                     "haendelsestidspunkt=" + haendelsestidspunkt + ", " +
                                     "ydernr=" + ydernr + ", " +
                                     "initialer=" + initialer + ", " +
                                     "egenlaegeYdernr=" + egenlaegeydernr + ", " +
                                     "egenlaegeInitialer=" + egenlaegeinitialer + ", " +
                                     "cpr=" + cpr + ", " +
                                     "forloebsid=" + forloebsid + ", " +
                                     "ydelseskode=" + ydelseskode + ", " +
                                     "ydelsestekst=" + ydelsestekst + " ",
                LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog("Exception in indsaetYdelse50: lokalid=" + lokalid + ", " + e.ToString(), LogSeverity.Error);
                return 2;
            }

        }

        /// <summary>
        /// Adds forloebsid to indsaetPost. It has no timestamp to normalise; {0} is the method name
        /// and the Booleans log as True or False.
        /// </summary>
        public int indsaetPost50(
            String lokalid,
            String ydernr,
            String initialer,
            Boolean udgaaende,
            Boolean frafil,
            Boolean paaserver,
            Boolean sletefterimport,
            String postellerfilnavn,
            String forloebsid
        )
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("{0}: lokalid={1}, ydernr={2}, initialer={3}, udgaaende={4}, fraFil={5}, paaServer={6}, sletEfterImport={7}, postEllerFilNavn={8}, forloebsid={9}",
                                "indsaetPost50",lokalid, ydernr, initialer, udgaaende, frafil, paaserver, sletefterimport, postellerfilnavn, forloebsid),
                LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog("Exception in¨indsaetPost50: lokalid=" + lokalid + ", " + e.ToString(), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Unlike the other 50 inserts, haendelsestidspunkt is not passed through
        /// checkAndInitHaendelsestidspunkt, so an empty or malformed value is logged unchanged.
        /// </summary>
        public int indsaetBehandling50(
            String lokalid,
            String haendelsestidspunkt,
            String ydernr,
            String initialer,
            String egenlaegeydernr,
            String egenlaegeinitialer,
            String cpr,
            String forloebsid,
            String kode,
            String kodeansvarlig,
            String kodebetydning,
            String kommentarer
        )
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog("indsaetBehandling50: lokalid=" + lokalid + ", " +
                                    "haendelsestidspunkt=" + haendelsestidspunkt + ", " +
                                    "ydernr=" + ydernr + ", " +
                                    "initialer=" + initialer + ", " +
                                    "egenlaegeYdernr=" + egenlaegeydernr + ", " +
                                    "egenlaegeInitialer=" + egenlaegeinitialer + ", " +
                                    "cpr=" + cpr + ", " +
                                    "forloebsid=" + forloebsid + ", " +
                                    "kode=" + kode + ", " +
                                    "kodeansvarlig=" + kodeansvarlig + ", " +
                                    "kodebetydning=" + kodebetydning + ", " +
                                    "kommentarer=" + kommentarer + " ",
                LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog("Exception in indsaetBehandling50: lokalid=" + lokalid + ", " + e.ToString(), LogSeverity.Error);
                return 2;
            }

        }

        /// <summary>
        /// Like indsaetBehandling50, it logs haendelsestidspunkt as received without normalising
        /// it. Multi-line notat text lands in the log with its line breaks.
        /// </summary>
        public int indsaetNotat50(
            String lokalid,
            String haendelsestidspunkt,
            String ydernr,
            String initialer,
            String egenlaegeydernr,
            String egenlaegeinitialer,
            String cpr,
            String forloebsid,
            String forloebsrolle,
            String notattype,
            String overskrift,
            String notat
        )
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog("indsaetNotat50: lokalid=" + lokalid + ", " +
                                    "haendelsestidspunkt=" + haendelsestidspunkt + ", " +
                                    "ydernr=" + ydernr + ", " +
                                    "initialer=" + initialer + ", " +
                                    "egenlaegeYdernr=" + egenlaegeydernr + ", " +
                                    "egenlaegeInitialer=" + egenlaegeinitialer + ", " +
                                    "cpr=" + cpr + ", " +
                                    "forloebsid=" + forloebsid + ", " +
                                    "forloebsrolle=" + forloebsrolle + ", " +
                                    "notattype=" + notattype + ", " +
                                    "overskrift=" + overskrift + ", " +
                                    "notat=" + notat + " ",
                LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog("Exception in indsaetNotat50: lokalid=" + lokalid + ", " + e.ToString(), LogSeverity.Error);
                return 2;
            }
        }
        /// <summary>
        /// Logs the lokalid and returns 0; nothing checks that a treatment with that id was
        /// inserted.
        /// </summary>
        public int sletBehandling50(String lokalid)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog("sletBehandling50: lokalid=" + lokalid, LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog("Exception in sletBehandling50: lokalid=" + lokalid + ", " + e.ToString(), LogSeverity.Error);
                return 2;
            }
        }
        /// <summary>
        /// Same as sletBehandling50 for notes.
        /// </summary>
        public int sletNotat50(String lokalid)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog("sletNotat50: lokalid=" + lokalid, LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog("Exception in sletNotat50: lokalid=" + lokalid + ", " + e.ToString(), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Adds the Boolean privat to indsaetDiagnose50 and logs it as True or False at {10}. {0}
        /// is the method name, so the placeholders follow argument position plus one.
        /// </summary>
        public int indsaetDiagnose51(
            String lokalid,
            String haendelsestidspunkt,
            String ydernr,
            String initialer,
            String egenlaegeydernr,
            String egenlaegeinitialer,
            String cpr,
            String forloebsid,
            String forloebsrolle,
            Boolean privat,
            String icpckode,
            String kodebetydning,
            String icpckilde,
            String icd10kode,
            String icd10kodebetydning,
            String icd10kilde
        )
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                haendelsestidspunkt = checkAndInitHaendelsestidspunkt(haendelsestidspunkt);

                trylog(
                    String.Format("{0}: lokalid={1}, haendelsestidspunkt={2}, ydernr={3}, initialer={4}, egenlaegeYdernr={5}, egenlaegeInitialer={6}, cpr={7},  forloebsid={8},  forloebsrolle={9}, privat={10}, icpckode={11}, kodebetydning={12}, icpckilde={13}, icd10kode={14}, icd10kodebetydning={15}, icd10kilde={16}",
                    "indsaetDiagnose51",lokalid,haendelsestidspunkt,ydernr,initialer,egenlaegeydernr,egenlaegeinitialer,cpr,forloebsid,forloebsrolle,privat,icpckode,kodebetydning,icpckilde,icd10kode,icd10kodebetydning,icd10kilde),
                LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog("Exception in indsaetDiagnose51: lokalid=" + lokalid + ", " + e.ToString(), LogSeverity.Error);
                return 2;
            }
        }

        /// <summary>
        /// Normalises haendelsestidspunkt but logs sluttidspunkt exactly as passed, so an end time
        /// that does not parse is neither replaced nor rejected.
        /// </summary>
        public int indsaetForloeb51(
            String lokalid,
            String haendelsestidspunkt,
            String ydernr,
            String initialer,
            String egenlaegeydernr,
            String egenlaegeinitialer,
            String cpr,
            String forloebsid,
            Boolean privat,
            String sluttidspunkt
        )
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                haendelsestidspunkt = checkAndInitHaendelsestidspunkt(haendelsestidspunkt);

                trylog(
                    String.Format("{0}: lokalid={1}, haendelsestidspunkt={2}, ydernr={3}, initialer={4}, egenlaegeYdernr={5}, egenlaegeInitialer={6}, cpr={7},  forloebsid={8}, privat={9}, sluttidspunkt={10}",
                    "indsaetForloeb51",lokalid,haendelsestidspunkt,ydernr,initialer,egenlaegeydernr,egenlaegeinitialer,cpr,forloebsid,privat,sluttidspunkt),
                LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog("Exception in indsaetForloeb51: lokalid=" + lokalid + ", " + e.ToString(), LogSeverity.Error);
                return 2;
            }


        }

        /// <summary>
        /// Deletion by lokalid only writes a log line, so an unknown id still returns 0.
        /// </summary>
        public int sletForloeb51(String lokalid)
        {
            if (!systemok)
            {
                return 1;
            }
            try
            {
                trylog(String.Format("sletForloeb51: lokalid={0}, {1}", lokalid, ""), LogSeverity.Informational);
                return 0;
            }
            catch (Exception e)
            {
                trylog(String.Format("Exception in sletForloeb51: lokalid={0}, {1}", lokalid, e.ToString()), LogSeverity.Error);
                return 2;
            }
        }


    }
}
