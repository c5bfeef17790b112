/*
 * Tests in-memory iMSImage, ImageGroup and ImageSequence objects with no system. The tests check
 * point contents per channel, image and group settings, sequence entry offsets and delays, and the
 * ArgumentOutOfRangeException thrown for bad indices. Fap builds a frequency, amplitude and phase
 * triple in MHz, percent and degrees.
 */
using System;
using iMS;
using Xunit;

namespace iMS.Tests;

public class ImageTests
{
    static FAP Fap(double mhz, double pct, double deg) => new FAP(new MHz(mhz), new Percent(pct), new Degrees(deg));

    [Fact]
    public void ImageHoldsItsPointsAndSettings()
    {
        // Two copies of a point that sets one analog sync value 0.25f and the digital sync 3, with
        // a 20 kHz image clock.
        using var img = new iMSImage(2, new ImagePoint(Fap(80, 50, 0), 0.25f, 3), new Frequency(20000), "scan");
        // This point gives each of the four channels its own FAP, then two analog sync values and
        // the digital sync 5.
        img.Add(new ImagePoint(Fap(70, 40, 10), Fap(71, 41, 11), Fap(72, 42, 12), Fap(73, 43, 13), 0.1f, 0.2f, 5));
        // Only channel 2 of point 0 is changed. Point 1, a separate copy, still reads 80 MHz
        // later.
        img[0].SetFAP(new RFChannel(2), Fap(90, 60, 45));
        img.ExtClockDivide = 4;
        img.Description = "ramp";

        Assert.Equal(3, img.Count);
        Assert.Equal(90, img[0].FreqCh2.Value);
        // RFChannel counts from 1, so RFChannel(4) is the channel that FreqCh4 reads.
        Assert.Equal(80, img[1].GetFAP(new RFChannel(4)).freq.Value);
        // The point built with a single analog sync value is expected to report it as SyncA2 as
        // well.
        Assert.Equal(0.25f, img[1].SyncA2);
        Assert.Equal(73, img[2].FreqCh4.Value);
        Assert.Equal(12, img[2].PhaseCh3.Value);
        // GetSyncA counts from 0, so index 1 gives the second analog value, 0.2f.
        Assert.Equal(0.2f, img[2].GetSyncA(1));
        Assert.Equal(5u, img[2].SyncD);
        Assert.Equal(20000, img.ClockRate.Value);
        Assert.Equal(4, img.ExtClockDivide);
        Assert.Equal("scan", img.Name);
        Assert.Equal("ramp", img.Description);
    }

    [Fact]
    public void ImageGroupHoldsImagesAndItsSequence()
    {
        using var group = new ImageGroup("job") { Author = "A. Writer", Company = "Lab", Revision = "3", Description = "two scans" };
        using var a = new iMSImage("a");
        using var b = new iMSImage("b");
        group.Add(a);
        group.Add(b);
        using var seq = new ImageSequence(SequenceTermAction.REPEAT, 5);
        // resize gives the sequence two entries, and entry 1 is then filled in place through the
        // indexer.
        seq.resize(2);
        seq[1].SetFrequencyOffset(new MHz(1.5));
        seq[1].SetFrequencyOffset(new MHz(-2), new RFChannel(3));
        seq[1].SyncOutDelay = TimeSpan.FromSeconds(0.4);
        group.Sequence = seq;

        Assert.Equal(("A. Writer", "Lab", "3", "two scans"), (group.Author, group.Company, group.Revision, group.Description));
        Assert.Equal(2, group.Size());
        Assert.Equal("b", group[1].Name);
        Assert.NotEqual(a.GetUUID, b.GetUUID);
        Assert.False(string.IsNullOrEmpty(group.CreatedTimeFormat));
        var s = group.Sequence;
        Assert.Equal(2, s.Count);
        Assert.Equal(SequenceTermAction.REPEAT, s.TermAction);
        Assert.Equal(5, s.TermValue);
        // The offset set with no channel is read back on channel 1, and channel 3 reads its own −2
        // MHz.
        Assert.Equal(1.5, s[1].GetFrequencyOffset(new RFChannel(1)).Value);
        Assert.Equal(-2, s[1].GetFrequencyOffset(new RFChannel(3)).Value);
        Assert.Equal(TimeSpan.FromSeconds(0.4), s[1].SyncOutDelay);
    }

    [Fact]
    public void IndexOutOfRangeThrows()
    {
        using var img = new iMSImage(2, new ImagePoint(Fap(80, 50, 0)));
        Assert.Throws<ArgumentOutOfRangeException>(() => img[2]);
        // RFChannel.all does not name a single channel, so GetFAP cannot return one FAP for it and
        // throws.
        Assert.Throws<ArgumentOutOfRangeException>(() => img[0].GetFAP(new RFChannel(RFChannel.all)));
        var devices = AODeviceList.GetList();
        // devices.Count is one past the last valid index.
        Assert.Throws<ArgumentOutOfRangeException>(() => devices[devices.Count]);
    }
}
