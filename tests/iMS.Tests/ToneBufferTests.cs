/*
 * Tests ToneBuffer entries, the settings byte round trips and SweepTone ramps. Fap builds a FAP at
 * the given MHz with 50 percent and 90 degrees. CS_ETH and CS_RS422 go through ProcessData, which
 * with no argument yields bytes and with bytes parses them into another instance.
 */
using iMS;
using Xunit;

namespace iMS.Tests;

public class ToneBufferTests
{
    static FAP Fap(double mhz) => new FAP(new MHz(mhz), new Percent(50), new Degrees(90));

    [Fact]
    public void ToneBufferKeepsEntriesByIndexAndChannel()
    {
        var entry = new TBEntry(Fap(70));
        // Only channel 3 gets 110 MHz, and the others keep the 70 MHz from the constructor, as
        // FreqCh4 shows.
        entry.SetFAP(new RFChannel(3), Fap(110));
        using var tb = new ToneBuffer();
        tb.set(5, entry);
        using var list = new ListBase_ToneBuffer();
        list.Add(tb);
        Assert.Equal(110, list[0].get(5).GetFAP(new RFChannel(3)).freq.Value);
        Assert.Equal(70, list[0].get(5).FreqCh4.Value);
        // Index 4 was never set and reads back a zero frequency.
        Assert.Equal(0, list[0].get(4).FreqCh3.Value);
        // Reading index 300 and setting another index raise no exception.
        tb.get(300);
        tb.set(1, entry);
        // RFChannel.all names no single channel, so GetFAP rejects it.
        Assert.Throws<ArgumentOutOfRangeException>(() => entry.GetFAP(new RFChannel(RFChannel.all)));
    }

    [Fact]
    public void EthernetSettingsRoundTripThroughBytes()
    {
        using var eth = new CS_ETH(false, "10.1.2.3", "255.255.0.0", "10.1.0.1");
        using var back = new CS_ETH();
        back.ProcessData(eth.ProcessData());
        Assert.Equal((false, "10.1.2.3", "255.255.0.0", "10.1.0.1"), (back.UseDHCP, back.Address, back.Netmask, back.Gateway));
        // The two kinds of settings report different Ident values.
        Assert.NotEqual(eth.Ident(), new CS_RS422().Ident());
    }

    [Fact]
    public void SerialSettingsRoundTripThroughBytes()
    {
        using var rs = new CS_RS422(57600);
        using var back = new CS_RS422();
        back.ProcessData(rs.ProcessData());
        Assert.Equal(57600u, back.BaudRate);
    }

    [Fact]
    public void SweepToneRampsReadBackAsSet()
    {
        using var sweep = new SweepTone(Fap(80));
        sweep.up_ramp = TimeSpan.FromMilliseconds(250);
        sweep.down_ramp = TimeSpan.FromMilliseconds(1500);
        Assert.Equal(TimeSpan.FromMilliseconds(250), sweep.up_ramp);
        Assert.Equal(TimeSpan.FromMilliseconds(1500), sweep.down_ramp);
    }
}
