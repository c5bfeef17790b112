/*
 * Tests the library's compensation classes directly, without a server. One test interpolates a
 * CompensationFunction onto a four-point table, per feature. Others write a table out with the
 * exporter, read it back through the importer and a file constructor, and check that an unreadable
 * file is reported. The last test checks Crystal's Bragg angle against a formula built from its
 * refractive index and acoustic velocity.
 */
using iMS;
using Xunit;

namespace iMS.Tests;

public class CompensationTests
{
    /// <summary>
    /// Builds one function point: amplitude in percent and phase in degrees, placed at the given
    /// frequency in MHz.
    /// </summary>
    static CompensationPointSpecification Spec(double mhz, double ampl, double phase) =>
        new(new CompensationPoint(new Percent(ampl), new Degrees(phase)), new MHz(mhz));

    // 4 points over [40, 80) MHz: at 40, 50, 60 and 70 MHz.
    static CompensationTable Table(double ampl = 0) =>
        new(4, new MHz(40), new MHz(80), new CompensationPoint(new Percent(ampl), new Degrees(0), 3, 0.5));

    [Fact]
    public void ApplyFunctionInterpolatesEachFeatureByItsStyle()
    {
        using var func = new CompensationFunction();
        // The points are added out of frequency order: 70 MHz before 50 MHz.
        func.Add(Spec(70, 60, 30));
        func.Add(Spec(50, 20, 10));
        func.AmplitudeInterpolationStyle = CompensationFunction.InterpolationStyle.LINEAR;
        func.PhaseInterpolationStyle = CompensationFunction.InterpolationStyle.STEP;
        using var tbl = Table();
        Assert.True(tbl.ApplyFunction(func, CompensationFeature.AMPLITUDE));
        Assert.True(tbl.ApplyFunction(func, CompensationFeature.PHASE));
        // Linear amplitude with points at 50 MHz (20) and 70 MHz (60): 40 MHz lies below the first
        // point and takes its 20, 50 MHz gives 20, 60 MHz lies halfway at 40, and 70 MHz gives 60.
        Assert.Equal(new[] { 20.0, 20, 40, 60 }, tbl.Cast<CompensationPoint>().Select(p => p.Amplitude.Value));
        // Step phase keeps the last point's value until the next point: 40, 50 and 60 MHz all give
        // 10, and only 70 MHz gives 30.
        Assert.Equal(new[] { 10.0, 10, 10, 30 }, tbl.Cast<CompensationPoint>().Select(p => p.Phase.Value));
        // A function with no points gives nothing to apply, so ApplyFunction returns false.
        Assert.False(tbl.ApplyFunction(new CompensationFunction()));
    }

    [Fact]
    public void ExportedGlobalLutReadsBackThroughImporterAndTableConstructor()
    {
        var file = Path.GetTempFileName();
        using var tbl = Table(42.5);
        // Point 2 is made to differ from the others, so the round trip has more than a uniform
        // fill to preserve.
        tbl.setitem(2, new CompensationPoint(new Percent(7.25), new Degrees(90), 1, 0.125));
        using (var exp = new CompensationTableExporter(tbl)) Assert.True(exp.ExportGlobalLUT(file));

        using var imp = new CompensationTableImporter(file);
        Assert.True(imp.IsValid() && imp.IsGlobal());
        Assert.Equal(4, imp.Size);
        imp.UpperFrequency.Dispose();
        Assert.Equal(80, imp.UpperFrequency.Value);
        // The LUT is read back twice, once through the importer and once through the
        // CompensationTable file constructor, and both must equal the table that was exported.
        Assert.True(imp.RetrieveGlobalLUT().__eq__(tbl));
        using var read = new CompensationTable(4, new MHz(40), new MHz(80), file);
        Assert.True(read.__eq__(tbl));
        File.Delete(file);
    }

    [Fact]
    public void UnreadableLutIsReported()
    {
        var file = Path.GetTempFileName();
        File.WriteAllText(file, "not a table");
        using var imp = new CompensationTableImporter(file);
        Assert.False(imp.IsValid());
        // The importer reports the bad file through IsValid, but the table constructor reports it
        // by throwing IOException.
        Assert.Throws<IOException>(() => new CompensationTable(4, new MHz(40), new MHz(80), file));
        File.Delete(file);
    }

    [Fact]
    public void BraggAngleFollowsWavelengthFrequencyAndMaterial()
    {
        using var teo2 = new Crystal(Crystal.Material.TeO2);
        using var um = new Micrometre(0.633);
        double n = teo2.RefractiveIndex(um), v = teo2.AcousticVelocity;
        Assert.InRange(n, 2.2, 2.3);
        using var angle = teo2.BraggAngle(um, new MHz(80));
        // The expected angle is asin(λf / 2nv) turned into degrees. It treats 0.633 × 80 as metres
        // per second, since micrometres times megahertz is m/s, so the formula needs
        // AcousticVelocity in m/s. The result must match to 12 decimal places.
        Assert.Equal(Math.Asin(0.633 * 80 / (2 * n * v)) * 180 / Math.PI, angle.Value, 12);
    }
}
