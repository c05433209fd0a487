using Xunit;

namespace AppTests;

public class RecordTests
{
    [Fact]
    public void StageIndexReadsItsForms()
    {
        StageIndex full = new StageIndex("3-4f2");
        Assert.Equal((3, 4, 2), (full.Major, full.Minor, full.Extra));
        StageIndex comma = new StageIndex("7,1");
        Assert.Equal((7, 1, 0), (comma.Major, comma.Minor, comma.Extra));
        StageIndex single = new StageIndex("5F9");
        Assert.Equal((5, 0, 9), (single.Major, single.Minor, single.Extra));
        Assert.False(single.IsZero());
        Assert.True(new StageIndex("0-0").IsZero());
    }
}
