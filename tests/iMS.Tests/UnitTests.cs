/*
 * Checks that an MHz value reads back exactly after construction and after assignment.
 */
using iMS;
using Xunit;

namespace iMS.Tests;

public class UnitTests
{
    [Fact]
    public void UnitValueGoesThroughNativeSideAndBack()
    {
        using var f = new MHz(81.5);
        Assert.Equal(81.5, f.Value);
        f.Value = 102.25;
        Assert.Equal(102.25, f.Value);
    }
}
