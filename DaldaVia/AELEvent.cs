/*
 * Holds the fields of one panel event as plain settable properties and turns them into readable
 * text. GetEventDisplay switches on MessageType, cast to TDMPEventMsgType, and builds a sentence
 * from the fragment builders GetZoneString, GetAreaString, GetUserString and GetExtraString. Each
 * builder returns either an empty string or text ending in a space, so the fragments can be joined
 * without separators. GetTypeText looks up the wording for the Type code through a
 * QUABETROEventData instance owned by the event. GetEventTypeDisplay gives only a short category
 * name. The properties are meant to be filled in before either display method is called.
 */
using System;

using VelviRel;

namespace DaldaVia
{
    public class AELEvent
    {
        public AELEvent()
        {

        }

        private string m_Name;
        private string m_Type;
        /// <summary>
        /// Holds a TDMPEventMsgType value as an int; both display methods cast it, and a value that
        /// matches none of their cases produces an empty string.
        /// </summary>
        private int m_MessageType;
        private string m_Account;
        private string m_UserName;
        /// <summary>
        /// Zero or negative means no user; positive values are first compared against the
        /// UserCodeValues special codes.
        /// </summary>
        private int m_UserNumber;
        private string m_Time;
        private string m_ZoneText;
        private int m_ZoneNumber;
        private string m_AreaText;
        private int m_AreaNumber;
        /// <summary>
        /// The meaning of the extra text/number pairs depends on the message type, e.g. a device
        /// for zone alarms, a door for door access, a second user for arming status, or open and
        /// close times for schedules.
        /// </summary>
        private string m_ExtraText1;
        private int m_ExtraNumber1;
        private string m_ExtraText2;
        private int m_ExtraNumber2;
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        public int MessageType
        {
            get { return m_MessageType; }
            set { m_MessageType = value; }
        }
        public string Account
        {
            get { return m_Account; }
            set { m_Account = value; }
        }
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }
        public int UserNumber
        {
            get { return m_UserNumber; }
            set { m_UserNumber = value; }
        }
        public string Time
        {
            get { return m_Time; }
            set { m_Time = value; }
        }
        public string ZoneText
        { 
            get { return m_ZoneText; }
            set { m_ZoneText = value; }
        }
        public int ZoneNumber
        {
            get { return m_ZoneNumber; }
            set { m_ZoneNumber = value; }
        }
        public string AreaText
        {
            get { return m_AreaText; }
            set { m_AreaText = value; }
        }
        public int AreaNumber
        {
            get { return m_AreaNumber; }
            set { m_AreaNumber = value; }
        }
        public string ExtraText1
        {
            get { return m_ExtraText1; }
            set { m_ExtraText1 = value; }
        }
        public int ExtraNumber1
        {
            get { return m_ExtraNumber1; }
            set { m_ExtraNumber1 = value; }
        }
        public string ExtraText2
        {
            get { return m_ExtraText2; }
            set { m_ExtraText2 = value; }
        }
        public int ExtraNumber2
        {
            get { return m_ExtraNumber2; }
            set { m_ExtraNumber2 = value; }
        }

        /// <summary>
        /// Each event owns its own lookup object, which GetTypeText consults for type wording.
        /// </summary>
        private QUABETROEventData m_EventData = new QUABETROEventData();

        /// <summary>
        /// Returns "" when there is no user, otherwise a label with a trailing space; e.g. number 5
        /// with name "Manager" gives "User: 5 Manager ", while a special code gives its fixed label
        /// and ignores the name.
        /// </summary>
        public string GetUserString()
        {
            string Res = "";

            if (m_UserNumber > 0)
            {
                // The cast lets the special codes be matched by name; any other positive number
                // falls to the default branch.
                switch ((UserCodeValues)m_UserNumber)
                {
                    case UserCodeValues.SERVICE_USER:
                        Res += "Service User";
                        break;
                    case UserCodeValues.ALARM_PANEL_SCHEDULE:
                        Res += "Alarm Panel Schedule";
                        break;
                    case UserCodeValues.ALARM_PANEL_SWINGER_BYPASS:
                        Res += "Alarm Panel Swinger Bypass of a Zone";
                        break;
                    case UserCodeValues.REMOTE_COMMAND:
                        Res += "Remote User";  
                        break;
                    default:
                        Res += "User: " + m_UserNumber.ToString();
                        // The name is only added after the number when it is not "", so a nameless
                        // user reads "User: 5 ".
                        if (m_UserName != "")
                            Res += " " + m_UserName;
                        break;
                }
                // The trailing space lets callers put the next word directly after the fragment.
                Res += " ";
            }
            return Res;
        }


        /// <summary>
        /// Combines area number and text: number 2 with text "Lobby" gives "Area: 2 Lobby", text
        /// only gives "Area: Lobby", number only gives "Area: 2"; with IncludeParens the first
        /// becomes "(Area: 2 Lobby) ".
        /// </summary>
        public string GetAreaString(bool IncludeParens)
        {
            string Res = "";

            if (m_AreaNumber > 0)
            {
                Res += "Area: " + m_AreaNumber.ToString();
            }
            if (m_AreaText != "")
            {
                // An empty Res here means there was no number, so the "Area: " prefix has to be
                // added before the text instead.
                if (Res != "")
                    Res += " ";
                else
                    Res += "Area: ";

                Res += m_AreaText;
            }
            // When neither number nor text is present the result stays "" with no trailing space,
            // so the area contributes nothing to the sentence.
            if (Res != "")
            {
                if (IncludeParens)
                    Res = "(" + Res + ")";
                Res += " ";
            }


                return Res;
        }

        /// <summary>
        /// Zone text is shown only together with a positive zone number; e.g. 12 with "Front Door"
        /// gives "Zone: 12 Front Door ", and text without a number gives "".
        /// </summary>
        public string GetZoneString()
        {
            string Res = "";

            if (m_ZoneNumber > 0)
            {
                Res += "Zone: " + m_ZoneNumber.ToString();
                if (m_ZoneText != "")
                    Res += " " + m_ZoneText;
                Res += " ";
            }

            return Res;
        }


        /// <summary>
        /// Gives a short category name for the message type; types not listed here, such as
        /// EM_LOCKDOWN, yield "".
        /// </summary>
        public string GetEventTypeDisplay()
        {
            string Res = "";
            string AlarmType = "";

            switch ((TDMPEventMsgType)m_MessageType)
            {
                case TDMPEventMsgType.EM_ZONE_ALARM:
                    // Only zone alarms look at the two-letter Type code, and an unmatched code
                    // reads " (Unknown)".
                    switch (m_Type)
                    {
                        case "BL":
                            AlarmType = " (Blank)";
                            break;
                        case "FI":
                            AlarmType = " (Fire)";
                            break;
                        case "BU":
                            AlarmType = " (Burglary)";
                            break;
                        case "SV":
                            AlarmType = " (Supervisory)";
                            break;
                        case "PN":
                            AlarmType = " (Panic)";
                            break;
                        case "EM":
                            AlarmType = " (Emergency)";
                            break;
                        case "A1":
                            AlarmType = " (Auxillary 1)";
                            break;
                        case "A2":
                            AlarmType = " (Auxillary 2)";
                            break;
                        case "CO":
                            AlarmType = " (Carbon Monoxide)";
                            break;
                        default:
                            AlarmType = " (Unknown)";
                            break;
                    }
                    Res = "Zone Alarm" + AlarmType;
                    break;
                case TDMPEventMsgType.EM_ZONE_FORCE:
                    Res = "Zone Force Arm";
                    break;
                case TDMPEventMsgType.EM_ZONE_LOW_BATTERY:
                    Res = "Low Battery";
                    break;
                case TDMPEventMsgType.EM_ZONE_FAIL:
                    Res = "Zone Failure";
                    break;
                case TDMPEventMsgType.EM_ZONE_MISSING:
                    Res = "Zone Missing";
                    break;
                case TDMPEventMsgType.EM_ZONE_VERIFY:
                    Res = "Zone Verify";
                    break;
                case TDMPEventMsgType.EM_ZONE_RESTORE:
                    Res = "Zone Restore";
                    break;
                case TDMPEventMsgType.EM_ZONE_TROUBLE:
                    Res = "Zone Trouble";
                    break;
                case TDMPEventMsgType.EM_ZONE_FAULT:
                    Res = "Zone Fault";
                    break;
                case TDMPEventMsgType.EM_ZONE_BYPASS:
                    Res = "Zone Bypass";
                    break;
                case TDMPEventMsgType.EM_ZONE_RESET:
                    Res = "Zone Reset";
                    break;
                case TDMPEventMsgType.EM_DOOR_ACCESS:
                    Res = "Door Access";
                    break;
                case TDMPEventMsgType.EM_SCHEDULES:
                    Res = "Schedule Change";
                    break;
                case TDMPEventMsgType.EM_ARMING_STATUS:
                    Res = "Arming Status";
                    break;
                case TDMPEventMsgType.EM_USER_CODES:
                    Res = "User Code";
                    break;
                case TDMPEventMsgType.EM_HOLIDAYS:
                    Res = "Holiday";
                    break;
                case TDMPEventMsgType.EM_EQUIPMENT:
                    Res = "Equipment";
                    break;
                case TDMPEventMsgType.EM_SERVICE_MAN:
                    Res = "Service Man";
                    break;
                case TDMPEventMsgType.EM_SYSTEM_MESSAGE:
                    Res = "System Message";
                    break;
            }

            return Res;
        }

        /// <summary>
        /// Tries to read the type as a number: a system message with code 0 to 99 uses GetSMessage,
        /// and every other case falls through to GetSubMessage with the original string, e.g. "7"
        /// on a system message goes to GetSMessage(7) and "DA" on door access goes to
        /// GetSubMessage.
        /// </summary>
        private string GetTypeText(TDMPEventMsgType MsgType, string type)
        {
            try
            {
                // A non-numeric type throws here; the empty catch swallows it so the sub-message
                // lookup below still runs.
                int iType = Convert.ToInt32(type);

                if ((MsgType == TDMPEventMsgType.EM_SYSTEM_MESSAGE) && (iType >= 0) && (iType < 100))
                    return m_EventData.GetSMessage(iType);
            }
            catch (Exception)
            {
            }

            return m_EventData.GetSubMessage(MsgType, type);
        }

        /// <summary>
        /// Yields "" when the number is not positive, even if text is present; otherwise "number
        /// text ", e.g. 3 and "Reader" give "3 Reader ", and 3 with "" gives "3" followed by two
        /// spaces.
        /// </summary>
        private string GetExtraString(int Numeric, string Text)
        {
            string Res = "";

            if (Numeric > 0)
            {
                Res = Res + Numeric.ToString() + " " + Text + " ";
            }

            return Res;
        }

        /// <summary>
        /// Builds the full sentence for the event; most zone cases follow the pattern zone
        /// fragment, bracketed area fragment, then a verb.
        /// </summary>
        public string GetEventDisplay()
        {
            string Res, ExtraDevice, ExtraUser, sType;
            string User;
            int iType;
            // The cast is done once so the nested switches and GetTypeText all see the same enum
            // value.
            TDMPEventMsgType MsgType = (TDMPEventMsgType)m_MessageType;

            switch (MsgType)
            {
                case TDMPEventMsgType.EM_ZONE_ALARM:
                    ExtraDevice = GetExtraString(m_ExtraNumber1, m_ExtraText1);
                    // Zone 12 "Front Door" in area 1 with no area text gives "Zone: 12 Front Door
                    // (Area: 1) Alarm".
                    Res = GetZoneString() + GetAreaString(true) + "Alarm";
                    // The device suffix appears only when ExtraNumber1 is positive, because
                    // GetExtraString returns "" otherwise.
                    if (ExtraDevice != "")
                        Res += " - Device: " + ExtraDevice;
                    break;
                case TDMPEventMsgType.EM_ZONE_FORCE:
                    Res = GetZoneString() + GetAreaString(true) + "Force Armed";
                    break;
                case TDMPEventMsgType.EM_ZONE_LOW_BATTERY:
                    Res = GetZoneString() + GetAreaString(true) + "Low Battery";
                    break;
                case TDMPEventMsgType.EM_ZONE_FAIL:
                    Res = GetZoneString() + GetAreaString(true) + "Failure";
                    break;
                case TDMPEventMsgType.EM_ZONE_MISSING:
                    Res = GetZoneString() + GetAreaString(true) + "Device Missing";
                    break;
                case TDMPEventMsgType.EM_ZONE_VERIFY:
                    Res = GetZoneString() + GetAreaString(true) + "Verify";
                    break;
                case TDMPEventMsgType.EM_ZONE_RESTORE:
                    Res = GetZoneString() + GetAreaString(true) + "Restore";
                    break;
                case TDMPEventMsgType.EM_ZONE_TROUBLE:
                    Res = GetZoneString() + GetAreaString(true) + "Trouble";
                    break;
                case TDMPEventMsgType.EM_ZONE_FAULT:
                    // A non-empty ExtraText1 selects the "Service" wording, which leaves out the
                    // type text that the faulted form starts with.
                    if (m_ExtraText1 != "")
                        Res = GetZoneString() + GetAreaString(true) + "Service";
                    else
                        Res = GetTypeText(MsgType, m_Type) + " " + GetZoneString() + GetAreaString(true) + "Faulted";
                    break;
                case TDMPEventMsgType.EM_ZONE_BYPASS:
                    // If there is no user, GetUserString returns "", and the sentence ends with
                    // "Bypassed by ".
                    Res = GetZoneString() + GetAreaString(true) + "Bypassed by " + GetUserString();
                    break;
                case TDMPEventMsgType.EM_ZONE_RESET:
                    Res = GetZoneString() + GetAreaString(true) + "Reset by " + GetUserString();
                    break;
                case TDMPEventMsgType.EM_DOOR_ACCESS:
                    // The door comes from the first extra pair; for type "IC" a non-empty
                    // ExtraText2 is appended instead of the user, and otherwise the user is added
                    // only when one exists.
                    sType = GetTypeText(MsgType, m_Type);
                    Res = "Door: " + GetExtraString(m_ExtraNumber1, m_ExtraText1) + "Access " + sType;
                    if ((m_Type == "IC") && (m_ExtraText2 != ""))
                        Res += ": " + m_ExtraText2;
                    else if (GetUserString() != "")
                        Res += " to " + GetUserString();
                    break;
                case TDMPEventMsgType.EM_SCHEDULES:
                    sType = GetTypeText(MsgType, m_Type);
                    // The area is shown here without parentheses, and the open and close times are
                    // copied verbatim from the two extra texts.
                    Res = sType + " Schedule " + GetAreaString(false) + GetUserString() +
                          "Open: " + m_ExtraText1 + " Close: " + m_ExtraText2;
                    break;
                case TDMPEventMsgType.EM_ARMING_STATUS:
                    sType = GetTypeText(MsgType, m_Type);
                    // The area leads the sentence, followed by the type wording and the acting
                    // user; a second user from the first extra pair is added when its number is
                    // positive.
                    Res = GetAreaString(false) + sType + " by " + GetUserString();
                    ExtraUser = GetExtraString(m_ExtraNumber1, m_ExtraText1);
                    if (ExtraUser != "")
                        Res += " and User: " + ExtraUser;
                    // An ExtraText2 value of exactly "AC" adds the all-areas note.
                    if (m_ExtraText2 == "AC")
                        Res += " (All areas armed)";
                    break;
                case TDMPEventMsgType.EM_USER_CODES:
                    sType = GetTypeText(MsgType, m_Type);
                    // The user being acted on comes from the first extra pair and the acting user
                    // from GetUserString.
                    Res = "User: " + GetExtraString(m_ExtraNumber1, m_ExtraText1) + sType + " by " + GetUserString();
                    break;
                case TDMPEventMsgType.EM_HOLIDAYS:
                    Res = "Holiday " + GetExtraString(m_ExtraNumber1, m_ExtraText2) + "changed by " + GetUserString();
                    break;
                case TDMPEventMsgType.EM_EQUIPMENT:
                    sType = GetTypeText(MsgType, m_Type);
                    // The type text is followed by a space and GetZoneString ends with one, so the
                    // customer text follows directly, with or without a zone.
                    Res = "Equipment: " + m_ExtraText1 + " " + sType + " " + GetZoneString();
                    if (m_ExtraText2 != "")
                        Res += "Customer caused: " + m_ExtraText2;
                    break;
                case TDMPEventMsgType.EM_SERVICE_MAN:
                    sType = GetTypeText(MsgType, m_Type);
                    // The type wording follows ExtraText1 directly, with no separator between
                    // them.
                    Res = "Service person: " + m_ExtraText1 + sType;
                    break;
                case TDMPEventMsgType.EM_SYSTEM_MESSAGE:
                    // The type text is looked up before the numeric check, and Res is cleared
                    // because later branches append to it.
                    sType = GetTypeText(MsgType, m_Type);
                    Res = "";

                    // A type that cannot be parsed falls back to -1 and returns "Invalid Event" at
                    // once, without reaching the shared return at the end.
                    iType = NumberUtilities.SafeStringToInt(m_Type, -1);
                    if (iType == -1)
                        return "Invalid Event";

                    // The numeric type code picks the layout: communication-path codes,
                    // device/user codes, a percentage code, or the generic rules in the default
                    // branch.
                    switch (iType)
                    {
                        case 7:
                        case 72:
                        case 73:
                        case 88:
                            // ExtraText1 must have at least two characters: the second selects
                            // Backup or Primary and the first is the communication type; a shorter
                            // text leaves only the type wording.
                            if (m_ExtraText1.Length >= 2)
                            {
                                // E.g. ExtraNumber1 2 with second character 'P' and a network
                                // first character gives "Path 2 Primary " then " Net " then the
                                // type wording, which leaves a double space between the labels.
                                Res = "Path " + m_ExtraNumber1.ToString();
                                switch (m_ExtraText1[1])
                                {
                                    case 'B':
                                        Res += " Backup ";
                                        break;
                                    case 'P':
                                        Res += " Primary ";
                                        break;
                                    default:
                                        Res += " Invalid Type";
                                        break;
                                }

                                // The first character is cast directly to CommTypes, so those enum
                                // values must equal the character codes sent in the event.
                                switch ((CommTypes)m_ExtraText1[0])
                                {
                                    case CommTypes.COMM_TYPE_CHAR_NONE:
                                        Res += " None ";
                                        break;
                                    case CommTypes.COMM_TYPE_CHAR_DD:
                                        Res += " DD ";
                                        break;
                                    case CommTypes.COMM_TYPE_CHAR_CID:
                                        Res += " CID ";
                                        break;
                                    case CommTypes.COMM_TYPE_CHAR_NET:
                                        Res += " Net ";
                                        break;
                                    case CommTypes.COMM_TYPE_CHAR_RS232:
                                        Res += " 232 ";
                                        break;
                                    case CommTypes.COMM_TYPE_CHAR_GPRS:
                                        Res += " Cell ";
                                        break;
                                    default:
                                        Res += " ??? ";
                                        break;
                                }
                            }
                            Res += sType;
                            break;
                        case 23:
                        case 91:
                            // Res is still "" here, so the sentence starts with the type wording
                            // and a dash; the device from the first extra pair and the user from
                            // the second are each added only when their numbers are positive.
                            Res = Res + sType + " - ";

                            // Extra 1 usually device address
                            ExtraDevice = GetExtraString(m_ExtraNumber1, m_ExtraText1);
                            if (ExtraDevice != "")
                                Res += "Device: " + ExtraDevice;

                            // Extra 2 usually user
                            ExtraUser = GetExtraString(m_ExtraNumber2, m_ExtraText2);
                            if (ExtraUser != "")
                                Res += "User: " + ExtraUser;
                            break;
                        default:
                            // Codes below 100 other than 45, 49 and 96, code 109, and codes above
                            // 200 show only the type wording; e.g. 50 gives just sType, while 150
                            // goes on to the later branches.
                            if ((iType < 100 && iType != 45 && iType != 49 && iType != 96) || iType == 109 || iType > 200)
                                Res = sType;
                            else if (iType == 151)
                            {
                                // For code 151 a positive ExtraNumber1 is followed by a literal
                                // "0%", so 7 displays as "70%", and any non-empty ExtraText1 other
                                // than "DISPLAY" or "PRINTER" is shown as ", System".
                                Res += sType;

                                if (m_ExtraNumber1 > 0)
                                    Res += m_ExtraNumber1.ToString() + "0%";

                                if (m_ExtraText1 != "")
                                {
                                    if (m_ExtraText1 == "DISPLAY")
                                        Res += ", Display";
                                    else if (m_ExtraText1 == "PRINTER")
                                        Res += ", Printer";
                                    else
                                        Res += ", System";
                                }
                            }
                            else if (m_Type == "")
                                Res = "";
                            else
                            {
                                // A device in the first extra pair takes priority; only when it is
                                // absent is the second pair read as a user.
                                User = GetExtraString(m_ExtraNumber1, m_ExtraText1);
                                if (User != "")
                                    Res = "Device: " + User + sType;
                                else  
                                {
                                    User = GetExtraString(m_ExtraNumber2, m_ExtraText2);
                                    if (User != "")
                                    {
                                        // Codes 45, 49 and 96 put the type wording before "by
                                        // User:", and other codes put the user first.
                                        switch (iType)
                                        {
                                            case 45:
                                            case 49:
                                            case 96:
                                                Res = sType + " by User: " + User;
                                                break;
                                            default:
                                                Res = " User: " + User + sType;
                                                break;
                                        }
                                    }
                                    else
                                        Res = User + sType;
                                }
                            }
                            break;
                    }
                    break;
                case TDMPEventMsgType.EM_LOCKDOWN:
                    // ExtraText1 "ON" or "OFF" chooses the wording, and the zone and user
                    // fragments can each be empty; any other value gives the generic message.
                    if (m_ExtraText1 == "ON")
                        Res = "Lockdown initiated by " + GetZoneString() + GetUserString();
                    else if (m_ExtraText1 == "OFF")
                        Res = "Lockdown cleared by " + GetZoneString() + GetUserString();
                    else
                        Res = "Lockdown initiated or cleared";
                    break;
                default:
                    // Message types with no case here display as an empty string.
                    Res = "";
                    break;
            }

            return Res;
        }
    }
}
