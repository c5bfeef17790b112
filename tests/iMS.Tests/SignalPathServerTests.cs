/*
 * Tests the server's signal_path service on a connected system: a calibration tone and an enhanced
 * tone, each set and then cleared, and held channels read back. Playing state is read through
 * get_status. A final test, run with no system connected, expects FailedPrecondition.
 */
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ImsHwServer;
using Xunit;
using Sweep = ImsHwServer.EnhancedTone.Types.ChannelSweep;

namespace iMS.Tests;

public class SignalPathServerTests : IClassFixture<ServerFixture>, IDisposable
{
    readonly hw_list.hw_listClient hw;
    readonly signal_path.signal_pathClient sp;

    public SignalPathServerTests(ServerFixture f)
    {
        hw = new hw_list.hw_listClient(f.Channel);
        sp = new signal_path.signal_pathClient(f.Channel);
    }

    public void Dispose() => hw.reset(new Empty());

    [Fact]
    public void CalibrationTonePlaysUntilCleared()
    {
        ImageServerTests.Connect(hw);
        sp.set_tone(new CalibrationTone { Freq = 80e6, Ampl = 0.5, Phs = 0.25 });
        Assert.True(sp.get_status(new Empty()).CalibrationTonePlaying);
        sp.clear_tone(new Empty());
        Assert.False(sp.get_status(new Empty()).CalibrationTonePlaying);
    }

    [Fact]
    public void HeldChannelsAreReadBack()
    {
        ImageServerTests.Connect(hw);
        sp.hold_tone(new ChannelFlags { Ch2 = true, Ch4 = true });
        // The hold state read back must equal the flags set exactly, so Ch1 and Ch3 must come back
        // unset.
        Assert.Equal(new ChannelFlags { Ch2 = true, Ch4 = true }, sp.get_hold_state(new Empty()));
    }

    [Fact]
    public void EnhancedToneOnTwoChannelsPlaysUntilCleared()
    {
        ImageServerTests.Connect(hw);
        // A frequency-dwell sweep from 70 to 90 MHz in 100 steps. The same sweep is put on both
        // channels through the repeated Chan field.
        var sweep = new Sweep { StartFreq = 70e6, EndFreq = 90e6, Ampl = 0.8, UpRamp = 1500, DownRamp = 500, NSteps = 100, Mode = Sweep.Types.Mode.FrequencyDwell };
        sp.set_enh_tone(new EnhancedTone { Chan = { sweep, sweep } });
        Assert.True(sp.get_status(new Empty()).EnhancedTonePlaying);
        sp.clear_enh_tone(new Empty());
        Assert.False(sp.get_status(new Empty()).EnhancedTonePlaying);
    }

    [Fact]
    public void WithNoConnectedSystemIsFailedPrecondition()
    {
        // Dispose resets the server after each test and this test never connects, so the call
        // fails with FailedPrecondition.
        var e = Assert.Throws<RpcException>(() => sp.set_tone(new CalibrationTone { Freq = 80e6 }));
        Assert.Equal(StatusCode.FailedPrecondition, e.StatusCode);
    }
}
