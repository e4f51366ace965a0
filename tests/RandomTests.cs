using Xunit;

public unsafe class RandomTests
{
    [Fact]
    public void MersenneTwisterGivesTheStandardSequenceThroughBothRefills()
    {
        std.fj engine;
        Module1.ConstructRandomEngine(&engine, 5489u);
        Assert.Equal(3499211612u, Module1.NextRandom((std.fk*)&engine));
        uint value = 0;
        for (int i = 2; i <= 10000; i++)
            value = Module1.NextRandom((std.fk*)&engine);
        Assert.Equal(4123659995u, value);
    }
}
