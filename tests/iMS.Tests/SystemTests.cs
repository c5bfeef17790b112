/*
 * xUnit tests run against the simulated systems that a ConnectionList scan reports. They cover
 * scanning with and without USB, Ethernet settings read back from a connected system, the
 * synthesiser add-on and an image table erase. Sim scans, takes one system and connects it, then
 * disconnects and disposes it at the end. EventLog registers itself for the given messages and
 * gathers callbacks under a lock, and Wait blocks until a matching event arrives or 5 s pass.
 */
using iMS;
using Xunit;

// The tests share the process-wide simulated systems.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace iMS.Tests;

public class SystemTests
{
    [Fact]
    public void ScanFindsTheSystemsOnTheIncludedInterfaces()
    {
        using var all = new ConnectionList();
        // The default scan finds two systems, the Ethernet one first and then the USB one.
        Assert.Equal(2, all.Scan());
        Assert.Equal(("ENET0", "USB0"), (all[0].ConnPort(), all[1].ConnPort()));
        // With CM_USB off, only the Ethernet system is left, at index 0.
        using var enet = new ConnectionList { CM_USB = false };
        Assert.Equal(1, enet.Scan());
        Assert.Equal("ENET0", enet[0].ConnPort());
    }

    [Fact]
    public void ConnectedSystemGivesBackTheSettingsApplied()
    {
        IMSSystem sys;
        // The block ends the Sim, so the system is disconnected before the fresh scan below.
        using (var sim = new Sim())
        {
            sys = sim.Sys;
            Assert.True(sys.Open());
            Assert.True(sys.ApplySettings(new CS_ETH(false, "10.0.0.7", "255.255.255.0", "10.0.0.1")));
            // The true given here differs from the false that was applied, so a matching readback
            // shows that RetrieveSettings overwrote it.
            using var back = new CS_ETH(true);
            Assert.True(sys.RetrieveSettings(back));
            Assert.Equal((false, "10.0.0.7", "255.255.255.0", "10.0.0.1"), (back.UseDHCP, back.Address, back.Netmask, back.Gateway));
        }
        using var list = new ConnectionList();
        list.Scan();
        // The scan runs after the disconnect, and Open on its first system returns false.
        Assert.False(list[0].Open());
    }

    [Fact]
    public void SynthesiserAddOnBelongsToTheSynthesiser()
    {
        using var sim = new Sim();
        using var synth = sim.Sys.Synth();
        // Disposing one AddOn wrapper does not detach the add-on, because a second call still
        // returns it.
        synth.AddOn().Dispose();
        Assert.Equal("Encoder", synth.AddOn().Name());
    }

    [Fact]
    public void ErasingAnEntryThatIsNotThereFails()
    {
        using var sim = new Sim();
        using var table = new ImageTableViewer(sim.Sys);
        // No entry has uint.MaxValue as its index.
        Assert.False(table.Erase(uint.MaxValue));
    }
}

// The first system a scan finds, connected; Dispose disconnects it.
sealed class Sim : IDisposable
{
    public readonly IMSSystem Sys;
    public Sim(int index = 0)
    {
        using var list = new ConnectionList();
        list.Scan();
        // The list is disposed on return, but Sys stays in use until Dispose.
        Sys = list[index];
        Sys.Connect();
    }
    public void Dispose()
    {
        Sys.Disconnect();
        Sys.Dispose();
    }
}

// Records the events it is subscribed to; Wait takes one, waiting up to 5 s for it.
sealed class EventLog : IEventHandler
{
    readonly List<(int msg, int param)> seen = new();
    public override void EventAction(SWIGTYPE_p_void sender, int message) => Add(message, 0);
    public override void EventAction(SWIGTYPE_p_void sender, int message, int param) => Add(message, param);
    void Add(int m, int p)
    {
        lock (seen) { seen.Add((m, p)); Monitor.PulseAll(seen); }
    }

    public EventLog Listen(Action<int, IEventHandler> subscribe, params Enum[] msgs)
    {
        // Convert.ToInt32 turns each enum message into the int code that subscribe takes.
        foreach (var m in msgs) subscribe(Convert.ToInt32(m), this);
        return this;
    }

    // The param of the first event msg not yet taken.
    public int Wait(Enum msg)
    {
        int m = Convert.ToInt32(msg), i;
        var end = DateTime.UtcNow.AddSeconds(5);
        lock (seen)
        {
            // FindIndex takes the earliest match, so repeats of one message come out in arrival
            // order.
            while ((i = seen.FindIndex(e => e.msg == m)) < 0)
            {
                var left = end - DateTime.UtcNow;
                // Monitor.Wait releases the lock while waiting and returns false on timeout. The
                // remaining time is recomputed on each loop, so waking for another message does
                // not extend the 5 s.
                Assert.True(left > TimeSpan.Zero && Monitor.Wait(seen, left), $"no {msg} within 5 s");
            }
            int p = seen[i].param;
            // Removing the entry lets the next Wait for this message take the following one.
            seen.RemoveAt(i);
            return p;
        }
    }
}
