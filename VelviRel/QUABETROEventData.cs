/*
 * Turns event codes from panel messages into display text by using two fixed tables that each
 * instance builds when it is constructed. GetSMessage reads a flat list of standalone messages by
 * position. GetSubMessage searches a list of (message type, code, text) records from the top, and
 * an EM_INVALID record ends that search. Neither method changes either table, so calls can come in
 * any order and repeated calls give the same result. Both methods return an empty string when the
 * input has no entry, so callers always get a string back.
 */
using System;

namespace VelviRel
{
    /// <summary>
    /// One record in the sub-message table, pairing a message type and a code with the text to show
    /// for them. It is a struct, so each array element holds its three fields directly.
    /// GetSubMessage reads the fields straight from the array element. It is internal, so it cannot
    /// be used outside this assembly, and the array holding the records is private to
    /// QUABETROEventData.
    /// </summary>
    internal struct QUABETROTypeSubMessageStructure
    {
        /// <summary>
        /// GetSubMessage compares this field first, and it also uses this field to find the end of
        /// the table. A record holding EM_INVALID ends the search, so only the closing record may
        /// carry it. Any record placed after that one can never be found.
        /// </summary>
        public TDMPEventMsgType m_MsgType;
        /// <summary>
        /// GetSubMessage compares this field to its type argument with ordinal, case-sensitive
        /// string equality. Values are either two- or three-character codes such as "BU" or "H-A",
        /// or numbers written as digits such as "101". A null argument matches no record, and the
        /// result is "".
        /// </summary>
        public string m_EventType;
        /// <summary>
        /// GetSubMessage returns this text unchanged on a match, so any prefix such as "WARNING:"
        /// or "ALARM:" is part of what is shown. The closing EM_INVALID record holds "" here, but
        /// that record can never match, so its text is never returned.
        /// </summary>
        public string m_Message;
        /// <summary>
        /// Every record in the table is built with this constructor, which takes its arguments in
        /// field order: type, code, text. A record made with default instead of this constructor
        /// would have null strings, and no entry in the shown table is made that way.
        /// </summary>
        public QUABETROTypeSubMessageStructure(TDMPEventMsgType MsgType, string EventType, string Message)
        {
            // Each field is copied from its argument with no checks, so a null or empty code or
            // message is stored just as given.
            m_MsgType = MsgType;
            m_EventType = EventType;
            m_Message = Message;
        }
    }
    /// <summary>
    /// Turns panel event codes into display text, using two fixed tables held per instance.
    /// </summary>
    public class QUABETROEventData
    {
        /// <summary>
        /// Looked up by position in GetSMessage, so each entry's index is its message number.
        /// Inserting or reordering entries shifts every later number; append new entries only at
        /// the end.
        /// </summary>
        private string[] m_SMessageList = new string[]
	    {
		"A.C. Power Restored",
		"Standby Battery Restored",
		"Communication Line Level Restored",
		"Panel Tamper Restored",
		"Backup Communication Line Restored",
		"Panel Ground Restored",
		"System Not Armed by Scheduled Time",
		"Automatic Recall Test OK",
		"WARNING: A.C. Power Failure",
		"WARNING: Low Standby Battery",
		"WARNING: Low Communication Line Level",
		"WARNING: Panel Tamper",
		"WARNING: Panel Backup Communication Fail",
		"WARNING: Panel Ground Fault",
		"WARNING: Non-Alarm Message Overflow",
		"* * AMBUSH * *",
		"WARNING: Panel Not Responding",
		"WARNING: Panel Response Restored",
		"ALARM: Zone Alarm Overflow",
		"WARNING: New Panel on Line",
		"ALARM: Carrier Locked on Line",
		"Automation Not Responding",
		"Automation Restored",
		"Panel Test Signal Received",
		"TROUBLE: SCS1 Test Signal Not Received", 
		"SCS1 Power Up Signal Received",
		"WARNING: Auxiliary Fuse Trouble",
		"Auxiliary Fuse Restored",
		"WARNING: Telephone Line 1 Trouble",
		"Telephone Line 1 Restored",
		"WARNING: Telephone Line 2 Trouble",
		"Telephone Line 2 Restored",
		"ALARM: Supervised Wireless Interference",
		"ALARM: Early Morning Ambush",
		"WARNING: Alarm Bell Silenced",
		"Alarm Bell Returned to Normal",
		"Time/Date Set by Operator",
		"Security Information Management Startup",
		"WARNING: Bell Circuit Trouble",
		"Bell Circuit Restored",
		"ALARM: Fire Zone Alarm Overflow",
		"ALARM: Panic Zone Alarm Overflow",
		"ALARM: Burglary Zone Alarm Overflow",
		"WARNING: Bell Fuse Trouble",
		"WARNING: Fire-Burglary Trouble Overflow",
		"Abort Signal Received",
		"Zone Swinger Automatically Bypassed",
		"Zone Swinger Automatically Reset",
		"WARNING: Low Battery Cutoff-LAST MESSAGE",
		"Cancel Signal Received",
		"WARNING: Supervised Wireless Trouble",
		"WARNING: Remote Programming",
		"Signal Disabled by Operator",
		"Bell Fuse Restored",
		"WARNING: Unsuccessful Remote Connect",
		"Internal Message",
		"Control Panel Trapped - Connect Now",
		"Message Pending - Please Disconnect",
		"ALARM: Panel Substitution",
		"WARNING: Substitution/Checkin Overflow",
		"WARNING: Invalid Panel Message Format", 
		"WARNING: Communication Trouble - Line 1",
		"WARNING: Communication Trouble - Line 2",
		"WARNING: Communication Trouble - Line 3",
		"WARNING: Communication Trouble - Line 4",
		"WARNING: Communication Trouble - Line 5",
		"System Test Begin",
		"System Test End",
		"Receiver Printer Failed",
		"Receiver Printer Restored",
		"End of History Buffer",
		"Request for Receiver Time and Date",
		"WARNING:Network/Communication Path Trbl",
		"Network Or Communication Path Restored",
		"ALARM: Tamper During Armed State",
		"ALERT: Early To Close",
		"ALERT: Late To Open",
		"ALERT: Unauthorized Entry",
		"ALERT: System Recently Armed",
		"ALERT: Signal During Opened Period",
		"ALERT: Exit Error",
		"WARNING: Network card trouble",
		"Network card restored",
		"Remote Programming Complete",
		"Remote Command Received",
		"DDMX - Redundant",
		"WARNING: Local Programming",
        "WARNING: Transmit Failed-Msgs Not Sent",
        "Automatic Recall OK - Unrestored System",
        "Supervised Wireless Restored",
        "WARNING: Unrecognized Message",
        "Service Requested",
        "WARNING: No Arm/Disarm Activity",
        "ALERT: User Activity Not Detected",
        "ALERT: Activity Check Enabled",
        "ALERT: Activity Check Disabled",
        "Alarm Verified",
		"Network Communication Test Ok",
        "SCS1 Memory Full",
        "15 Minute System Check"
		} ;

        /// <summary>
        /// Returns the text for a code within one message type, or "" when no entry matches. The
        /// same code can appear under several types (e.g. "AD" is "Added" for both EM_USER_CODES
        /// and EM_EQUIPMENT), so both parts must match.
        /// </summary>
        public string GetSubMessage(TDMPEventMsgType MsgType, string type)
        {
            // The scan stops at the EM_INVALID entry rather than at the array length, so that
            // entry must stay last. A lookup for EM_INVALID itself never matches and returns "".
            for (int i = 0; m_TypeSubMessageStructureList[i].m_MsgType != TDMPEventMsgType.EM_INVALID; i++)
            {
                // The string comparison is ordinal and case-sensitive, so "bl" does not match
                // "BL". The first matching entry wins, so a duplicate pair further down is never
                // reached.
                if (m_TypeSubMessageStructureList[i].m_MsgType == MsgType && m_TypeSubMessageStructureList[i].m_EventType == type)
                    return m_TypeSubMessageStructureList[i].m_Message;
            }
            // Reached only after the search has passed every record and stopped at the EM_INVALID
            // one without a match. For example, GetSubMessage(EM_USER_CODES, "AD") returns
            // "Added", but GetSubMessage(EM_ARMING_STATUS, "AD") searches to the end of the table
            // and returns "". A call such as GetSubMessage(EM_ZONE_ALARM, "bu") also ends here,
            // because the comparison is case-sensitive. No real record has empty text, so a caller
            // can treat "" as meaning no entry was found.
            return "";
        }

        /// <summary>
        /// Any index outside the table, including a negative one, gives "" instead of throwing. For
        /// example, 0 gives the first entry and Length gives "".
        /// </summary>
        public string GetSMessage(int number)
        {
            // Both bounds are checked in one condition, so the array is never indexed out of
            // range. For example, number = 8 passes both tests and returns "WARNING: A.C. Power
            // Failure", while number = -1 fails the first test and never reaches the array.
            if( number >= 0 && number < m_SMessageList.Length)
                return m_SMessageList[number];
            // Same empty-string result that GetSubMessage gives for an unknown code. Callers can
            // display or concatenate the result without checking for null.
            return "";
        }

        /// <summary>
        /// Scanned in order by GetSubMessage. Codes are strings, so numeric system codes such as
        /// "101" must be passed exactly as written, with no padding or leading zeros.
        /// </summary>
        private QUABETROTypeSubMessageStructure[] m_TypeSubMessageStructureList = new QUABETROTypeSubMessageStructure[]
	    {
		/////////// System
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "101", "Missing" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "102", "Restored" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "103", "Low Battery" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "104", "Battery Restored" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "105", "RF Signal Weak" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "106", "RF Signal Restored" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "107", "Tamper" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "108", "Tamper Restored" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "109", "Panel Restart" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "121", "ALERT: Cell Data Communication Excessive"),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "122", "WARNING: Cell Data Non-Alarm Suppress" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "123", "ALARM: Cell Data Fire Alarm Suppress" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "124", "ALARM: Cell Data Non-Fire Alarm Suppress" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "125", "Cell Data Communication Fully Restored" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "126", "ALERT: Cell Rate Plan Exceeded" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "130", "WARNING: Cell Communicator Bus Failed" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "131", "ALARM: Cell Communicator Bus Failed" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "132", "Cell Communicator Bus Restored" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "133", "WARNING: Cell Communicator DC Failed" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "134", "Cell Communicator DC Restored" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "135", "WARNING: Cell Communicator Low Battery" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "136", "Cell Communicator Battery Restored" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "137", "WARNING: Cell Communicator Tamper" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "138", "ALARM: Cell Communicator Tamper" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "139", "Cell Communicator Tamper Restored" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "140", "Trouble Override" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "150", "Abort" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "151", "WARNING: Memory Usage "),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SYSTEM_MESSAGE, "201", "WARNING: Trap Send Failed! Unable to send complete file to panel.  Please reconnect and resend!"),
		
		/////////// Zone Alarm
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_ALARM, "BL", "Blank" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_ALARM, "FI", "Fire" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_ALARM, "BU", "Burglary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_ALARM, "SV", "Supervisory" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_ALARM, "PN", "Panic" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_ALARM, "EM", "Emergency" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_ALARM, "A1", "Auxiliary 1" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_ALARM, "A2", "Auxiliary 2" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_ALARM, "CO", "Carbon Monoxide" ),

		/////////// Zone Force
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FORCE, "BL", "Blank" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FORCE, "FI", "Fire" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FORCE, "BU", "Burglary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FORCE, "SV", "Supervisory" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FORCE, "PN", "Panic" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FORCE, "EM", "Emergency" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FORCE, "A1", "Auxiliary 1" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FORCE, "A2", "Auxiliary 2" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FORCE, "CO", "Carbon Monoxide" ),

		/////////// Zone Low Battery
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_LOW_BATTERY, "BL", "Blank" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_LOW_BATTERY, "FI", "Fire" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_LOW_BATTERY, "BU", "Burglary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_LOW_BATTERY, "SV", "Supervisory" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_LOW_BATTERY, "PN", "Panic" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_LOW_BATTERY, "EM", "Emergency" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_LOW_BATTERY, "A1", "Auxiliary 1" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_LOW_BATTERY, "A2", "Auxiliary 2" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_LOW_BATTERY, "CO", "Carbon Monoxide" ),

		/////////// Zone Fail
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAIL, "BL", "Blank" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAIL, "FI", "Fire" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAIL, "BU", "Burglary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAIL, "SV", "Supervisory" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAIL, "PN", "Panic" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAIL, "EM", "Emergency" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAIL, "A1", "Auxiliary 1" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAIL, "A2", "Auxiliary 2" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAIL, "CO", "Carbon Monoxide" ),

		/////////// Zone Missing
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_MISSING, "BL", "Blank" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_MISSING, "FI", "Fire" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_MISSING, "BU", "Burglary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_MISSING, "SV", "Supervisory" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_MISSING, "PN", "Panic" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_MISSING, "EM", "Emergency" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_MISSING, "A1", "Auxiliary 1" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_MISSING, "A2", "Auxiliary 2" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_MISSING, "CO", "Carbon Monoxide" ),

		/////////// Zone Verify
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_VERIFY, "BL", "Blank" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_VERIFY, "FI", "Fire" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_VERIFY, "BU", "Burglary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_VERIFY, "SV", "Supervisory" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_VERIFY, "PN", "Panic" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_VERIFY, "EM", "Emergency" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_VERIFY, "A1", "Auxiliary 1" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_VERIFY, "A2", "Auxiliary 2" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_VERIFY, "CO", "Carbon Monoxide" ),

		/////////// Zone Restore
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESTORE, "BL", "Blank" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESTORE, "FI", "Fire" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESTORE, "BU", "Burglary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESTORE, "SV", "Supervisory" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESTORE, "PN", "Panic" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESTORE, "EM", "Emergency" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESTORE, "A1", "Auxiliary 1" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESTORE, "A2", "Auxiliary 2" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESTORE, "CO", "Carbon Monoxide" ),

		/////////// Zone Trouble
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_TROUBLE, "BL", "Blank" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_TROUBLE, "FI", "Fire" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_TROUBLE, "BU", "Burglary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_TROUBLE, "SV", "Supervisory" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_TROUBLE, "PN", "Panic" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_TROUBLE, "EM", "Emergency" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_TROUBLE, "A1", "Auxiliary 1" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_TROUBLE, "A2", "Auxiliary 2" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_TROUBLE, "CO", "Carbon Monoxide" ),

		/////////// Zone Fault
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAULT, "BL", "Blank" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAULT, "FI", "Fire" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAULT, "BU", "Burglary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAULT, "SV", "Supervisory" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAULT, "PN", "Panic" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAULT, "EM", "Emergency" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAULT, "A1", "Auxiliary 1" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAULT, "A2", "Auxiliary 2" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_FAULT, "CO", "Carbon Monoxide" ),

		/////////// Zone Bypass
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_BYPASS, "BL", "Blank" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_BYPASS, "FI", "Fire" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_BYPASS, "BU", "Burglary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_BYPASS, "SV", "Supervisory" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_BYPASS, "PN", "Panic" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_BYPASS, "EM", "Emergency" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_BYPASS, "A1", "Auxiliary 1" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_BYPASS, "A2", "Auxiliary 2" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_BYPASS, "CO", "Carbon Monoxide" ),

		/////////// Zone Reset
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESET, "BL", "Blank" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESET, "FI", "Fire" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESET, "BU", "Burglary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESET, "SV", "Supervisory" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESET, "PN", "Panic" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESET, "EM", "Emergency" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESET, "A1", "Auxiliary 1" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESET, "A2", "Auxiliary 2" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ZONE_RESET, "CO", "Carbon Monoxide" ),

		/////////// Arming Status
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ARMING_STATUS, "OP", "Disarmed" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ARMING_STATUS, "CL", "Armed" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_ARMING_STATUS, "LA", "Late to Arm" ),

		/////////// User Codes
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_USER_CODES, "AD", "Added" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_USER_CODES, "CH", "Changed" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_USER_CODES, "DE", "Deleted" ),

		/////////// Door Access
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_DOOR_ACCESS, "DA", "Granted" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_DOOR_ACCESS, "AA", "Denied: Armed Area" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_DOOR_ACCESS, "IA", "Denied: Invalid Area" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_DOOR_ACCESS, "IT", "Denied: Invalid Time" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_DOOR_ACCESS, "AP", "Denied: Previous Access" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_DOOR_ACCESS, "IC", "Denied: Invalid Code" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_DOOR_ACCESS, "IL", "Denied: Invalid Level" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_DOOR_ACCESS, "IN", "Denied: Inactive User Code" ),

		/////////// Schedules
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SCHEDULES, "PE", "Permanent" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SCHEDULES, "TE", "Temporary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SCHEDULES, "PR", "Primary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SCHEDULES, "SE", "Secondary" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SCHEDULES, "S1", "Shift One" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SCHEDULES, "S2", "Shift Two" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SCHEDULES, "S3", "Shift Three" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SCHEDULES, "S4", "Shift Four" ),

		/////////// Service Men and Equipment
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SERVICE_MAN, "ST", "Start" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_SERVICE_MAN, "SP", "Stop" ),
		
		/////////// Equipment Actions
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_EQUIPMENT, "856", "856 Service Module" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_EQUIPMENT, "RP", "Repaired" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_EQUIPMENT, "RL", "Replaced" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_EQUIPMENT, "AD", "Added" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_EQUIPMENT, "RM", "Removed" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_EQUIPMENT, "AJ", "Adjusted" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_EQUIPMENT, "TS", "Tested" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_EQUIPMENT, "DT", "Serviced" ),

		/////////// Request Holiday Schedule
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_HOLIDAYS, "H-A", "Schedule A" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_HOLIDAYS, "H-B", "Schedule B" ),
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_HOLIDAYS, "H-C", "Schedule C" ),

		/////////// End Of Message list
		new QUABETROTypeSubMessageStructure(	TDMPEventMsgType.EM_INVALID, "", "" )
	} ;
    }
}
