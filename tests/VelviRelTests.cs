/*
 * Covers the lookups of QUABETROEventData, number parsing with a fallback, and RLConfig's
 * event-list settings stored under the local-machine registry.
 */
using Microsoft.Win32;
using VelviRel;
using Xunit;

public class VelviRelTests
{
    [Fact]
    public void GetSubMessage_MatchesTypeAndCodeTogether()
    {
        QUABETROEventData data = new QUABETROEventData();
        // A sub-message is found only when the message type and code match together. "AD" gives
        // "Added" under two types but nothing under arming status.
        Assert.Equal("Added", data.GetSubMessage(TDMPEventMsgType.EM_USER_CODES, "AD"));
        Assert.Equal("Added", data.GetSubMessage(TDMPEventMsgType.EM_EQUIPMENT, "AD"));
        Assert.Equal("", data.GetSubMessage(TDMPEventMsgType.EM_ARMING_STATUS, "AD"));
    }

    [Fact]
    public void GetSMessage_OutOfRangeGivesEmpty()
    {
        QUABETROEventData data = new QUABETROEventData();
        // Valid indexes run from 0 to 99, and both neighbours outside that range give "".
        Assert.Equal("15 Minute System Check", data.GetSMessage(99));
        Assert.Equal("", data.GetSMessage(-1));
        Assert.Equal("", data.GetSMessage(100));
    }

    [Fact]
    public void SafeStringToInt_GivesTheFallbackForNonNumbers()
    {
        Assert.Equal(42, NumberUtilities.SafeStringToInt("42", -1));
        // A partly numeric string yields the fallback, not its leading digits.
        Assert.Equal(-1, NumberUtilities.SafeStringToInt("4x", -1));
    }

    [Fact]
    public void RLConfig_WritesAndReadsTheEventListSettings()
    {
        // Under Mono, closing a key breaks the other open handles on it, so this goes first.
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\TorneRen\\Link\\AEL"))
            key.DeleteValue("AELRowCount", false);
        // With the AELRowCount value deleted, the getter returns the default of 100.
        RLConfig config = new RLConfig();
        Assert.Equal(100, config.GetAELRowCount());

        config.SetAELRowCount(250);
        // A fresh RLConfig reads back what another instance wrote, so the value is taken from the
        // registry, not held in the object.
        Assert.Equal(250, new RLConfig().GetAELRowCount());

        config.SetAELAutoUpdate(false);
        Assert.False(new RLConfig().GetAELAutoUpdate());
        config.SetAELAutoUpdate(true);
        Assert.True(new RLConfig().GetAELAutoUpdate());
    }
}
