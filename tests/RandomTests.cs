using System.Linq;
using Xunit;

public unsafe class RandomTests
{
    [Fact]
    public void MersenneTwisterGivesTheStandardSequenceThroughBothRefills()
    {
        std.mt19937 engine;
        Module1.ConstructRandomEngine(&engine, 5489u);
        // 5489 is the default seed; the first draw and the 10000th are the standard check values.
        Assert.Equal(3499211612u, Module1.NextRandom((std.mersenne_twister*)&engine));
        uint value = 0;
        for (int i = 2; i <= 10000; i++)
            value = Module1.NextRandom((std.mersenne_twister*)&engine);
        Assert.Equal(4123659995u, value);

        std.mersenne_twister seeded;
        // With the 32-bit mask and the usual seeding multiplier spelled out, the general engine
        // matches the default one.
        Module1.ConstructRandomEngine(&seeded, 5489u, uint.MaxValue, 1812433253u);
        Assert.Equal(3499211612u, Module1.NextRandom(&seeded));
    }

    [Fact]
    public void RandomDeviceDrawsValues()
    {
        std.random_device device;
        Assert.True(Module1.Construct(&device) == &device);
        var values = new uint[4];
        for (int i = 0; i < values.Length; i++)
            values[i] = Module1.NextRandom(&device);
        // Four equal draws would mean a constant source.
        Assert.True(values.Distinct().Count() > 1);
    }
}
