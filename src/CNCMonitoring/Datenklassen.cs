/*
 * Plain data classes with only auto-properties and no behaviour, each one the shape of a file the
 * program reads or writes: the web status file, the settings file, the install date, the updater
 * parameters, the server version file, and rows of the event and production logs. Every property
 * starts as null, 0 or false until a caller assigns it.
 */
namespace CNCMonitoring
{
    /// <summary>
    /// Written by FanucZuWeb as cncinfo\diagData.json for the web page.
    /// </summary>
    public class SchickeDatenZuWeb
    {
        public string machineName { get; set; }
        public string fileName { get; set; }
        public string sPPoti { get; set; }
        public string vSPoti { get; set; }
        public string aktuellesProg { get; set; }
        public string aktuellerStatus { get; set; }
        public string parts { get; set; }
        public string nCStart { get; set; }
        public string maOk { get; set; }
        public string senderEmail { get; set; }
        public string receiverEmail { get; set; }
        public string macroVariableNumber { get; set; }
        public string macroVariableValue { get; set; }
        /// <summary>
        /// This is the only member of the web record that is not a string; every other value,
        /// including counters such as parts, is carried as text.
        /// </summary>
        public bool updateAvailable { get; set; }
        public string alarmMeldung { get; set; }
        public string toolNumber { get; set; }
    }

    /// <summary>
    /// The settings file CNCMonitoringSys.json (BuildDiagData, ParameterLesen).
    /// </summary>
    public class DiagData
    {
        public string emailFROM { get; set; }
        public string emailFROMNAME { get; set; }
        public string emailTO { get; set; }
        public string emailSMTPUSERNAME { get; set; }
        public string emailSMTPPASSWORD { get; set; }
        public string emailHOST { get; set; }
        /// <summary>
        /// This is an int, unlike the string-typed port and siemensPort, so text from an input box
        /// must be converted before it is assigned here.
        /// </summary>
        public int emailPORT { get; set; }
        public string emailSUBJECT { get; set; }
        public string emailBODY { get; set; }
        public string emailPartReachedMessage { get; set; }
        /// <summary>
        /// A count held as a string, like parts in the web record, so any comparison against a
        /// numeric counter needs a parse first.
        /// </summary>
        public string emailPartReachedCount { get; set; }
        public string siemensIP { get; set; }
        public string siemensTimeout { get; set; }
        public string siemensPort { get; set; }
        /// <summary>
        /// A boolean beside the string siemensPort; it reads false until set.
        /// </summary>
        public bool siemensPortStandard { get; set; }
        public string siemensMPI { get; set; }
        public string baugruppe { get; set; }
        public string steckplatz { get; set; }
        public string mpiIP { get; set; }
        public string siemensMPIBaud { get; set; }
        public string mpiCom { get; set; }
        public string user { get; set; }
        public string key { get; set; }
        public string siemensMacroVariable { get; set; }
        public string iPAdress { get; set; }
        public string timeout { get; set; }
        public string port { get; set; }
        public string macroVariable { get; set; }
        public string fanucStatus1 { get; set; }
        public string fanucStatus2 { get; set; }
        public string fanucStatus3 { get; set; }
        public string fanucStatus4 { get; set; }
        public string fanucSpindelTool { get; set; }
        public string machineName { get; set; }
        /// <summary>
        /// Defaults to false, while the form checkbox named chkPLCBitsActiv starts checked.
        /// </summary>
        public bool pLCBitsActive { get; set; }
        public string fanucStatusOn { get; set; }
        public string siemensStatusOn { get; set; }
        /// <summary>
        /// An int, while the form's CSV cycle box holds text defaulting to 60 beside a "sec" label;
        /// an unset object carries 0.
        /// </summary>
        public int csvTimerWert { get; set; }
        public string webVersion { get; set; }
    }

    /// <summary>
    /// The install-date file MonitoringDate.json; date is stored through Encode.
    /// </summary>
    public class installDate
    {
        /// <summary>
        /// Held as a string, so encoding and any decoding stay with the callers; this class does no
        /// checking.
        /// </summary>
        public string date { get; set; }
    }

    /// <summary>
    /// UpdateNetPrm.json, read by UpdateNet.exe to replace the running program.
    /// </summary>
    public class cncUpdateNet
    {
        public string path { get; set; }
        public string programPath { get; set; }
        public string fileName { get; set; }
        /// <summary>
        /// The one int among the updater parameters; the rest are paths and names kept as text.
        /// </summary>
        public int pid { get; set; }
        public string programName { get; set; }
    }

    /// <summary>
    /// The version file CNCMoUpdateNet.json from the update server.
    /// </summary>
    public class cncMoUpdate
    {
        public string version { get; set; }
        public string webVersion { get; set; }
        public string updateFileDownload { get; set; }
        public string downLoadProgram { get; set; }
        public string downLoadWeb { get; set; }
        public string updateMessage { get; set; }
    }

    /// <summary>
    /// One row of the event log cncinfo\events_ddMMyy.csv.
    /// </summary>
    public class eventData
    {
        public string dateTime { get; set; }
        public string eventTrigger { get; set; }
        public string eventTriggerMessage1 { get; set; }
        public string eventTriggerMessage2 { get; set; }
        public string eventTriggerMessage3 { get; set; }
        public string eventTriggerMessage4 { get; set; }
    }

    /// <summary>
    /// One row of the daily production log cncmonitoring\&lt;machine&gt;\ddMMyy.csv.
    /// </summary>
    public class ProductionData
    {
        /// <summary>
        /// status and reserve are int, while parts, the timestamp and all measured values are
        /// strings, so a row mixes typed codes with preformatted text.
        /// </summary>
        public int status { get; set; }
        public string parts { get; set; }
        public string ncProg { get; set; }
        public int reserve { get; set; }
        public string timestamp { get; set; }
        public string macroVariableValue { get; set; }
        public string controlType { get; set; }
        public string cutTime { get; set; }
        public string downTime { get; set; }
        public string toolNumber { get; set; }
        public string feedValue { get; set; }
        public string spindleValue { get; set; }
    }
}
