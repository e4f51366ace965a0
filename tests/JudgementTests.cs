using System;
using System.IO;
using Xunit;

public unsafe class JudgementTests
{
    [Fact]
    public void CountsATileInAnArrayAndInAList()
    {
        // The same array and tile give 2 with the flag set and 1 without it, so the flag changes
        // what is counted.
        Assert.Equal(2, Module1.Count(null, new[] { 5, 7, 7 }, 5, true));
        Assert.Equal(1, Module1.Count(null, new[] { 5, 7, 7 }, 5, false));
        Assert.Equal(0, Module1.Count(null, new int[0], 5, false));
        std.vector_int tiles;
        Lists.Fill(&tiles, 5, 7, 7, 3, 7);
        Assert.Equal(3, Module1.Count(null, &tiles, 5, true));
        Assert.Equal(3, Module1.Count(null, &tiles, 7, false));
        Module1.Destroy(&tiles);
        // After Destroy the list reads as empty, with no failure.
        Assert.Equal(0, Module1.Count(null, &tiles, 0, false));
    }

    [Fact]
    public void FindsADragonTileInTheJudgedHand()
    {
        Judgement judgement = default;
        var tiles = (std.vector_int*)((byte*)&judgement + 104);
        Assert.False(Module1.HasDragonTile(&judgement));
        // 46 and 50 lie just outside 47 to 49 and give false.
        Lists.Fill(tiles, 11, 19, 46, 50);
        Assert.False(Module1.HasDragonTile(&judgement));
        foreach (int dragon in new[] { 47, 48, 49 })
        {
            // The loop variable is copied because C# can't take the address of a foreach variable.
            int d = dragon;
            Lists.Fill(tiles, 11, 19);
            Module1.PushBack(tiles, &d);
            Assert.True(Module1.HasDragonTile(&judgement));
            Module1.Destroy(tiles);
        }
    }

    [Fact]
    public void TellsTerminalAndOneDigitTiles()
    {
        Assert.True(Module1.IsTerminalOrOneDigit(null, 11));
        Assert.True(Module1.IsTerminalOrOneDigit(null, 19));
        Assert.False(Module1.IsTerminalOrOneDigit(null, 23));
        Assert.True(Module1.IsTerminalOrOneDigit(null, 5));
        // A negative tile gives false, though 11 gives true.
        Assert.False(Module1.IsTerminalOrOneDigit(null, -11));
    }

    [Fact]
    public void FindsTilesThatExcludeAHand()
    {
        std.vector_int tiles;
        Assert.False(Module1.HasExcludingTiles(null, Lists.Fill(&tiles), false));
        Lists.Fill(&tiles, 11, 71, 12);
        Assert.True(Module1.HasExcludingTiles(null, &tiles, false));
        Assert.False(Module1.HasExcludingTiles(null, &tiles, true));
        // 105 counts whether the flag is set or clear, and 71 counts only while it is clear.
        int always = 105;
        Module1.PushBack(&tiles, &always);
        Assert.True(Module1.HasExcludingTiles(null, &tiles, true));
        Module1.Destroy(&tiles);
    }

    [Fact]
    public void GradesTiles49And50()
    {
        std.vector_int tiles;
        // With 49 and 50 first, the remaining tiles decide the grade: 11 gives 0, another 49 gives
        // 1, 49 and 50 give 2, and a further 50 drops it back to 1.
        Assert.Equal(0, Module1.GradeTiles49And50(null, Lists.Fill(&tiles, 49, 50, 11)));
        Assert.Equal(1, Module1.GradeTiles49And50(null, Lists.Fill(&tiles, 49, 50, 49)));
        Assert.Equal(2, Module1.GradeTiles49And50(null, Lists.Fill(&tiles, 49, 50, 49, 50)));
        Assert.Equal(1, Module1.GradeTiles49And50(null, Lists.Fill(&tiles, 49, 50, 49, 50, 50)));
    }

    [Fact]
    public void TellsListedYaku()
    {
        foreach (int id in new[] { 1, 6, 22, 24, 28, 32, 34, 36, 38 })
            Assert.Equal(1, Module1.IsListedYaku(null, id));
        foreach (int id in new[] { 0, 7, 23, 31, 35, 37, 39 })
            Assert.Equal(0, Module1.IsListedYaku(null, id));
    }

    // LoadRules reads from the working directory, which every case here sets and puts back.
    static void LoadRulesIn(string directory, Judgement* judgement)
    {
        string before = Directory.GetCurrentDirectory();
        Directory.SetCurrentDirectory(directory);
        try { Module1.LoadRules(judgement); }
        finally { Directory.SetCurrentDirectory(before); }
    }

    static int Rule(Judgement* judgement, int i) => *(int*)((byte*)judgement + 200 + 4 * i);

    [Fact]
    public void LoadsTheShippedRuleSettings()
    {
        Judgement judgement = default;
        LoadRulesIn(AppContext.BaseDirectory, &judgement);
        for (int i = 0; i < 82; i++)
            Assert.Equal(1, Rule(&judgement, i));
    }

    [Fact]
    public void RuleLinesSetTheirKeyAndAMissingFileChangesNothing()
    {
        string directory = Directory.CreateTempSubdirectory().FullName;
        Judgement judgement = default;
        *(int*)((byte*)&judgement + 200 + 4) = 3;
        LoadRulesIn(directory, &judgement);
        Assert.Equal(3, Rule(&judgement, 1));

        // KuiTan sets rule 1 and JunKinMon sets rule 81, the unknown name is skipped, and rule 0,
        // which no line names, keeps its 0.
        File.WriteAllText(Path.Combine(directory, "MJCrule.dat"), "KuiTan,5\nNoSuchRule,9\nJunKinMon,2\n");
        LoadRulesIn(directory, &judgement);
        Assert.Equal(5, Rule(&judgement, 1));
        Assert.Equal(2, Rule(&judgement, 81));
        Assert.Equal(0, Rule(&judgement, 0));
        Directory.Delete(directory, true);
    }
}
