// Judges the hand given as tile codes on the command line, as the game does with its Judgement.
using System;

unsafe
{
    Judgement judgement = default;
    Module1.LoadRules(&judgement);
    // Uses byte offset 104 of the Judgement, where HasDragonTile reads its list, so the pushed
    // tiles are the ones judged.
    var tiles = (std.vector_int*)((byte*)&judgement + 104);
    Module1.Construct(tiles);
    foreach (string arg in args)
    {
        int tile = int.Parse(arg);
        Module1.PushBack(tiles, &tile);
    }

    foreach (string arg in args)
    {
        int tile = int.Parse(arg);
        // The first Count matches the tile exactly; the second counts strictly higher codes.
        Console.WriteLine($"tile {tile}: {Module1.Count(&judgement, tiles, tile, false)} in hand, {Module1.Count(&judgement, tiles, tile, true)} higher, " +
            $"terminal or one digit {Module1.IsTerminalOrOneDigit(&judgement, tile)}, listed yaku id {Module1.IsListedYaku(null, tile) == 1}");
    }
    Console.WriteLine($"dragon tile: {Module1.HasDragonTile(&judgement)}");
    Console.WriteLine($"excluding tiles: {Module1.HasExcludingTiles(&judgement, tiles, false)}, with seven pairs: {Module1.HasExcludingTiles(&judgement, tiles, true)}");
    Console.WriteLine($"49/50 grade: {Module1.GradeTiles49And50(&judgement, tiles)}");
    Module1.Destroy(tiles);
}
