/*
 * Pins down the exact text AELEvent builds from its message type, type code and number and text
 * fields. A helper makes events with every text field empty, so each case sets only what should
 * appear. Expected strings keep trailing and doubled spaces exactly as produced.
 */
using DaldaVia;
using VelviRel;
using Xunit;

public class AELEventTests
{
    /// <summary>
    /// Text fields start as empty strings, not null. Number fields other than MessageType keep
    /// their default of 0.
    /// </summary>
    private static AELEvent Event(TDMPEventMsgType MsgType, string Type)
    {
        return new AELEvent
        {
            MessageType = (int)MsgType, Type = Type, UserName = "", ZoneText = "", AreaText = "",
            ExtraText1 = "", ExtraText2 = ""
        };
    }

    [Fact]
    public void GetEventDisplay_BuildsTheLineForEachKindOfEvent()
    {
        AELEvent alarm = Event(TDMPEventMsgType.EM_ZONE_ALARM, "FI");
        alarm.ZoneNumber = 4; alarm.ZoneText = "Kitchen"; alarm.AreaNumber = 1;
        alarm.ExtraNumber1 = 12; alarm.ExtraText1 = "Smoke";
        // Zone number and text are followed by the area in parentheses, then "Alarm - Device:"
        // with ExtraNumber1 and ExtraText1.
        Assert.Equal("Zone: 4 Kitchen (Area: 1) Alarm - Device: 12 Smoke ", alarm.GetEventDisplay());

        AELEvent granted = Event(TDMPEventMsgType.EM_DOOR_ACCESS, "DA");
        granted.ExtraNumber1 = 2; granted.ExtraText1 = "Front"; granted.UserNumber = 7; granted.UserName = "Ann";
        // With code "DA" the door comes from ExtraNumber1 and ExtraText1, and the user from
        // UserNumber and UserName.
        Assert.Equal("Door: 2 Front Access Granted to User: 7 Ann ", granted.GetEventDisplay());

        AELEvent denied = Event(TDMPEventMsgType.EM_DOOR_ACCESS, "IC");
        denied.ExtraNumber1 = 2; denied.ExtraText1 = "Front"; denied.UserNumber = 7; denied.ExtraText2 = "1234";
        // With code "IC" the line shows the denied code from ExtraText2 and ends without a
        // trailing space. UserNumber 7 does not appear.
        Assert.Equal("Door: 2 Front Access Denied: Invalid Code: 1234", denied.GetEventDisplay());

        AELEvent armed = Event(TDMPEventMsgType.EM_ARMING_STATUS, "CL");
        armed.AreaNumber = 3; armed.UserNumber = 5; armed.ExtraNumber1 = 6; armed.ExtraText1 = "Bob"; armed.ExtraText2 = "AC";
        // The empty UserName leaves two spaces after "User: 5". ExtraText2 "AC" appends "(All
        // areas armed)".
        Assert.Equal("Area: 3 Armed by User: 5  and User: 6 Bob  (All areas armed)", armed.GetEventDisplay());

        AELEvent path = Event(TDMPEventMsgType.EM_SYSTEM_MESSAGE, "7");
        path.ExtraNumber1 = 1; path.ExtraText1 = "CP";
        // For a system message the Type holds "7" rather than letters, and ExtraNumber1 gives the
        // path number.
        Assert.Equal("Path 1 Primary  CID Automatic Recall Test OK", path.GetEventDisplay());

        // A device status event with code "BL" and blank fields yields an empty line.
        Assert.Equal("", Event(TDMPEventMsgType.EM_DEVICE_STATUS, "BL").GetEventDisplay());
    }

    [Fact]
    public void GetEventTypeDisplay_NamesTheTypeAndMarksUnknownAlarmCodes()
    {
        Assert.Equal("Zone Alarm (Burglary)", Event(TDMPEventMsgType.EM_ZONE_ALARM, "BU").GetEventTypeDisplay());
        // An unrecognised code under a zone alarm still names the message type, with "(Unknown)"
        // in place of the code.
        Assert.Equal("Zone Alarm (Unknown)", Event(TDMPEventMsgType.EM_ZONE_ALARM, "XX").GetEventTypeDisplay());
        Assert.Equal("", Event(TDMPEventMsgType.EM_DEVICE_STATUS, "BU").GetEventTypeDisplay());
    }

    [Fact]
    public void UserAreaAndZoneStrings_FollowTheirRules()
    {
        AELEvent e = Event(TDMPEventMsgType.EM_ZONE_ALARM, "BU");
        e.UserNumber = (int)UserCodeValues.REMOTE_COMMAND; e.UserName = "Ann";
        // The remote-command user number prints "Remote User " and ignores the UserName.
        Assert.Equal("Remote User ", e.GetUserString());

        e.AreaNumber = 3; e.AreaText = "Lobby";
        // Passing true wraps the area in parentheses.
        Assert.Equal("(Area: 3 Lobby) ", e.GetAreaString(true));
        Assert.Equal("Area: 3 Lobby ", e.GetAreaString(false));

        e.ZoneText = "Hall";
        // With ZoneNumber still 0, setting ZoneText alone gives an empty string.
        Assert.Equal("", e.GetZoneString());
    }
}
