/*
 * Tests SystemFunc, Diagnostics, compensation table and DDS script downloads, and velocity gain
 * through the library on a connected simulated system. The constructor connects to the first
 * scanned system, and Dispose disconnects and releases it. Event-driven results all go to one
 * Recorder, which turns every subscribed event into a message and parameter pair. Ask starts an
 * operation and then takes the next recorded event, so events must arrive in the order the test
 * asks for them.
 */
using System.Collections.Concurrent;
using iMS;
using Xunit;

namespace iMS.Tests;

// Each test runs on the first simulated system, connected for it.
public sealed class SystemFuncTests : IDisposable
{
    // Records the events it gets; Next waits for the next one.
    sealed class Recorder : IEventHandler
    {
        /// <summary>
        /// Thread-safe queue, since events can be added from a thread other than the test's. An
        /// integer parameter is stored as a double, and an event with no parameter gets NaN.
        /// </summary>
        readonly BlockingCollection<(int Message, double Param)> seen = new();
        public override void EventAction(SWIGTYPE_p_void sender, int message) => seen.Add((message, double.NaN));
        public override void EventAction(SWIGTYPE_p_void sender, int message, int param) => seen.Add((message, param));
        public override void EventAction(SWIGTYPE_p_void sender, int message, double param) => seen.Add((message, param));
        public (int Message, double Param) Next()
        {
            // Waits up to 30 s for an event and fails the test with "no event" if none comes.
            Assert.True(seen.TryTake(out var e, TimeSpan.FromSeconds(30)), "no event");
            return e;
        }
    }

    readonly IMSSystem ims;
    readonly Recorder rec = new();

    public SystemFuncTests()
    {
        using var list = new ConnectionList();
        list.Scan();
        // The connection list is disposed at the end of the constructor while the system taken
        // from it is kept. Dispose disposes that system.
        ims = list[0];
        ims.Connect();
    }

    public void Dispose()
    {
        ims.Disconnect();
        ims.Dispose();
        rec.Dispose();
    }

    CompensationTableDownload Download(CompensationTable tbl)
    {
        var dl = new CompensationTableDownload(ims, tbl);
        // Subscribes rec to every CompensationTableDownloadEvents value, so Ask can check
        // whichever event arrives next.
        foreach (int m in Enum.GetValues<CompensationTableDownloadEvents>()) dl.CompensationTableDownloadEventSubscribe(m, rec);
        return dl;
    }

    // Asserts that call starts and that event arrives, and returns the event's parameter.
    double Ask(Func<bool> call, object message)
    {
        Assert.True(call());
        var e = rec.Next();
        Assert.Equal((int)message, e.Message);
        return e.Param;
    }

    [Fact]
    public void CompensationTableIsDownloadedVerifiedStoredAndReadBack()
    {
        using var tbl = new CompensationTable(ims, new CompensationPoint(new Percent(40), new Degrees(10)));
        tbl.setitem(5, new CompensationPoint(new Percent(12.5), new Degrees(90), 3, 0.25));
        using var dl = Download(tbl);
        // Storing before any download returns -1.
        Assert.Equal(-1, dl.Store(FileDefault.DEFAULT, "comp"));
        Ask(dl.StartDownload, CompensationTableDownloadEvents.DOWNLOAD_FINISHED);
        Ask(dl.StartVerify, CompensationTableDownloadEvents.VERIFY_SUCCESS);

        int idx = dl.Store(FileDefault.DEFAULT, "comp");
        using (var fst = new FileSystemTableViewer(ims))
        {
            using var e = fst[idx];
            Assert.Equal(FileSystemTableEntry.FileType.COMPENSATION_TABLE, e.Type);
            Assert.True(e.Name == "comp" && e.IsDefault);
            // fst.Count is one past the last entry, so building a table from it throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => new CompensationTable(ims, fst.Count));
        }
        using var read = new CompensationTable(ims, idx);
        Assert.True(read.__eq__(tbl));

        // Another table downloaded over it differs in every point but the one set alike.
        using var other = new CompensationTable(ims, new CompensationPoint(new Percent(12.5), new Degrees(90), 3, 0.25));
        using var dl2 = Download(other);
        Ask(dl2.StartDownload, CompensationTableDownloadEvents.DOWNLOAD_FINISHED);
        // Verifying the first download against the table now on the device counts the points that
        // differ. That is every point but point 5, so Size − 1 comes both as the VERIFY_FAIL
        // parameter and from GetVerifyError.
        Assert.Equal(tbl.Size() - 1, Ask(dl.StartVerify, CompensationTableDownloadEvents.VERIFY_FAIL));
        Assert.Equal((int)tbl.Size() - 1, dl.GetVerifyError());
        // A 4-point table built from a frequency range, not from the system, is answered with
        // DOWNLOAD_ERROR.
        using var small = Download(new CompensationTable(4, new MHz(40), new MHz(80)));
        Ask(small.StartDownload, CompensationTableDownloadEvents.DOWNLOAD_ERROR);
        ims.Disconnect();
        Assert.False(dl.StartDownload());
        // StartDownload returns false after the disconnect, so Ask cannot be used. The
        // DOWNLOAD_ERROR it still posts is taken straight from the recorder.
        Assert.Equal((int)CompensationTableDownloadEvents.DOWNLOAD_ERROR, rec.Next().Message);
    }

    [Fact]
    public void DdsScriptIsProgrammedIntoTheFileTable()
    {
        using var script = new DDSScript();
        using var cftw = new DDSScriptRegister(DDSScriptRegister.Name.CFTW0);
        // Four data bytes go into the CFTW0 register. The UPDATE register added next carries none.
        foreach (byte b in new byte[] { 0x12, 0x34, 0x56, 0x78 }) cftw.append(b);
        script.Add(cftw);
        script.Add(new DDSScriptRegister(DDSScriptRegister.Name.UPDATE));
        using var dl = new DDSScriptDownload(ims, script);
        int idx = dl.Program("script");
        using (var fst = new FileSystemTableViewer(ims))
        {
            using var e = fst[idx];
            Assert.Equal(FileSystemTableEntry.FileType.DDS_SCRIPT, e.Type);
            // The expected length counts two bytes for each of the two registers plus the four
            // data bytes appended to CFTW0.
            Assert.Equal(2 + 4 + 2u, e.Length);
            Assert.False(e.IsDefault);
        }
        // The entry at idx is a DDS script, so reading it as a compensation table throws
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => new CompensationTable(ims, idx));
        ims.Disconnect();
        // Once disconnected, Program returns -1 instead of a file table index.
        Assert.Equal(-1, dl.Program("script", FileDefault.DEFAULT));
    }

    [Fact]
    public void SystemFuncAnswersTemperatureAndClockReferenceByEvent()
    {
        using var sf = new SystemFunc(ims);
        foreach (int m in Enum.GetValues<SystemFuncEvents>()) sf.SystemFuncEventSubscribe(m, rec);
        var sensor = SystemFunc.TemperatureSensor.TEMP_SENSOR_1;
        Assert.True(sf.EnableAmplifier(false));
        // The first reading is taken with the amplifier off, so that the one taken after the
        // amplifier and both RF channels are enabled can be checked to be higher.
        double cold = Ask(() => sf.ReadSystemTemperature(sensor), SystemFuncEvents.SYSTEM_TEMPERATURE);
        Assert.True(sf.EnableAmplifier(true) && sf.EnableRFChannels(true, true));
        Assert.True(Ask(() => sf.ReadSystemTemperature(sensor), SystemFuncEvents.SYSTEM_TEMPERATURE) > cold);

        Assert.True(sf.SetClockReferenceMode(SystemFunc.PLLLockReference.EXTERNAL_FIXED, new kHz(10000)));
        Assert.Equal((int)SystemFunc.PLLLockReference.EXTERNAL_FIXED, Ask(sf.GetClockReferenceMode, SystemFuncEvents.CLOCK_REFERENCE_MODE));
        // In EXTERNAL_FIXED mode at 10000 kHz, the simulated status is expected to be
        // EXTERNAL_NOSIGNAL, while the frequency reads back the value that was set.
        Assert.Equal((int)SystemFunc.PLLLockStatus.EXTERNAL_NOSIGNAL, Ask(sf.GetClockReferenceStatus, SystemFuncEvents.CLOCK_REFERENCE_STATUS));
        Assert.Equal(10000, Ask(sf.GetClockReferenceFrequency, SystemFuncEvents.CLOCK_REFERENCE_FREQUENCY));
        Assert.True(sf.SetClockReferenceMode(SystemFunc.PLLLockReference.INTERNAL));
        Assert.Equal((int)SystemFunc.PLLLockStatus.INTERNAL_LOCKED, Ask(sf.GetClockReferenceStatus, SystemFuncEvents.CLOCK_REFERENCE_STATUS));

        using var cfg = new StartupConfiguration();
        Assert.True(sf.StoreStartupConfig(cfg));
        // A null configuration throws ArgumentNullException rather than returning false.
        Assert.Throws<ArgumentNullException>(() => sf.StoreStartupConfig(null));
        ims.Disconnect();
        // After the disconnect, both the store and the temperature request return false.
        Assert.False(sf.StoreStartupConfig(cfg));
        Assert.False(sf.ReadSystemTemperature(sensor));
    }

    [Fact]
    public void ClockGeneratorKeepsTheConfigurationGiven()
    {
        using var sf = new SystemFunc(ims);
        using var cfg = new ClockGenConfiguration { ClockFreq = new Frequency(2.5e6), DutyCycle = new Percent(30), ClockPolarity = Polarity.INVERSE };
        Assert.True(sf.ConfigureClockGenerator(cfg));
        var back = sf.GetClockGenConfiguration();
        Assert.Equal((2.5e6, 30.0, Polarity.INVERSE), (back.ClockFreq.Value, back.DutyCycle.Value, back.ClockPolarity));
    }

    [Fact]
    public void SetVelGainGivesTheDeviationPerEncoderHertzInTuningSteps()
    {
        using var cfg = new VelocityConfiguration();
        using var cap = ims.Synth().GetCap();
        cfg.SetVelGain(ims, SignalPath.ENCODER_CHANNEL.CH_Y, new kHz(100), new MHz(2), true);
        // 2 MHz in steps of sysClock / 2^freqBits MHz, over 100 kHz of encoder frequency: 85.9.
        double gain = 2 / (cap.sysClock.Value / Math.Pow(2, cap.freqBits)) / 100e3;
        // The test expects the rounded gain negated in element 1, for CH_Y, while element 0 stays
        // 0.
        Assert.Equal(-(short)Math.Round(gain), cfg.VelocityGain.get(1));
        Assert.Equal(0, cfg.VelocityGain.get(0));
    }

    [Fact]
    public void DiagnosticsFollowTheAmplifierAndChannels()
    {
        using var sf = new SystemFunc(ims);
        using var diag = new Diagnostics(ims);
        foreach (int m in Enum.GetValues<DiagnosticsEvents>()) diag.DiagnosticsEventSubscribe(m, rec);
        // Before UpdateDiagnostics has run there is no FORWARD_POWER_CH1 value, so the indexer
        // throws ArgumentException.
        Assert.Throws<ArgumentException>(() => diag.GetDiagnosticsData()[Diagnostics.MEASURE.FORWARD_POWER_CH1]);
        // With the RF channel arguments true and false, the test expects channel 2 to show power
        // while channel 3 reads zero.
        Assert.True(sf.EnableAmplifier(true) && sf.EnableRFChannels(true, false));
        Ask(diag.UpdateDiagnostics, DiagnosticsEvents.DIAGNOSTICS_UPDATED);

        var data = diag.GetDiagnosticsData();
        Assert.Equal(12, data.Count);
        double fwd = data[Diagnostics.MEASURE.FORWARD_POWER_CH2].Value;
        Assert.True(fwd > 0 && data[Diagnostics.MEASURE.FORWARD_POWER_CH3].Value == 0);
        // Reflected power on channel 2 must be at least 0.01 and at most half the forward power.
        Assert.InRange(data[Diagnostics.MEASURE.REFLECTED_POWER_CH2].Value, 0.01, fwd / 2);
        Assert.True(data[Diagnostics.MEASURE.DC_CURRENT_CH2].Value > data[Diagnostics.MEASURE.DC_CURRENT_CH3].Value);
        Assert.InRange(Ask(() => diag.GetTemperature(Diagnostics.TARGET.RF_AMPLIFIER), DiagnosticsEvents.TEMPERATURE), 20, 80);
        // The synthesiser's logged hours are expected to be 0 on the simulated system.
        Assert.Equal(0, Ask(() => diag.GetLoggedHours(Diagnostics.TARGET.SYNTH), DiagnosticsEvents.LOGGED_HOURS));
    }
}
