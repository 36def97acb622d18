/*
 * Exercises the layout editor for the movable items: selecting one, dragging it, changing its
 * layer, flipping it, and keeping or discarding the change. Positions are read from localPosition
 * and compared with the floats saved under movableY and the layers saved under movableLY, both
 * keyed by the item's number. The editor works in two steps. A press selects an item and opens
 * EditMenu, and only after EditMenuMoveClick does a further press and drag move it.
 */
using UnityEngine;
using Xunit;

public class LayoutTests
{
    static Vector3 At(string item) => Player.Find(item).transform.localPosition;

    [Fact]
    public void APressSelectsOneItemAndADragCarriesItThroughTheLayerBands()
    {
        using var game = new Game();
        game.StartPlaying();
        // The saved position and layer for item 1 are written before the restart so that the scene
        // loads them at launch.
        PlayerPrefs.SetFloat("movableY1", -126);
        PlayerPrefs.SetInt("movableLY1", 8);
        PlayerPrefs.SetInt("specialdealofferonetime", 1);
        game.Restart();
        game.Do("click EditClick", "press movable1", "press movable2");
        Assert.True(game.Shown("EditMenu"));
        Assert.Equal("レベル  : 8", game.Label("editMenuLayerLabel"));
        // A second press while an item is selected does not select item 2, so its temporary flag
        // stays false.
        Assert.False(game.gm.tempmovableBool[1]);
        game.Do("click EditMenuMoveClick", "press movable1", "drag 0 100");
        // The layer follows the height: moving 100 up takes item 1 from layer 8 to 7, and 200 more
        // take it from -126 to 174 and layer 10.
        Assert.Equal("レベル  : 7", game.Label("editMenuLayerLabel"));
        game.Do("drag 0 200");
        Assert.Equal(174, At("movable1").y, 3);
        Assert.Equal("レベル  : 10", game.Label("editMenuLayerLabel"));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(47)]
    public void OkaySavesTheMoveAndTheNextStartRestoresIt(int item)
    {
        using var game = new Game();
        game.StartPlaying();
        var start = At("movable" + item);
        game.Do("click EditClick", "press movable" + item, "click EditMenuMoveClick", "press movable" + item, "drag 0 300", "release",
            "click EditMenuOkayClick", "click DoneEditClick");
        var layer = PlayerPrefs.GetInt("movableLY" + item);
        game.Restart();
        // After Okay and Done, the restart shows the item 300 higher, both on screen and in
        // movableY, and keeps the layer it reached during the drag.
        Assert.Equal(start.y + 300, PlayerPrefs.GetFloat("movableY" + item), 3);
        Assert.Equal(start.y + 300, At("movable" + item).y, 3);
        Assert.Equal(layer, PlayerPrefs.GetInt("movableLY" + item));
        // For both item 1 and item 47, the layer after the drag falls in one of these bands.
        Assert.Contains(layer, new[] { 7, 10, 15, 22, 28, 29 });
    }

    [Fact]
    public void CancelPutsTheItemBack()
    {
        using var game = new Game();
        game.StartPlaying();
        var start = At("movable60");
        game.Do("click EditClick", "press movable60", "click EditMenuMoveClick", "press movable60", "drag 0 300", "release",
            "click EditMenuCloseClick");
        Assert.False(game.Shown("EditMenu"));
        // Closing instead of pressing Okay restores the on-screen position and leaves the saved
        // one unchanged.
        Assert.Equal(start.y, At("movable60").y, 3);
        Assert.Equal(start.y, PlayerPrefs.GetFloat("movableY60"), 3);
    }

    [Fact]
    public void LayersStopAtTwoAndThirtyOne()
    {
        using var game = new Game();
        game.StartPlaying();
        PlayerPrefs.SetInt("movableLY60", 31);
        game.Do("click EditClick", "press movable60", "click EditMenuLayerUpClick");
        Assert.True(game.Shown("editLayerPopUp"));
        // At layer 31, layer up opens the limit popup and the temporary layer stays 31; index 59
        // holds item 60 because the arrays count from 0.
        Assert.Equal(31, game.gm.tempmovableLY[59]);
        game.Do("click editLayerPopUpClose", "click EditMenuLayerDownClick");
        Assert.Equal("レイヤー : 30", game.Label("editMenuLayerLabel"));
        Assert.False(game.Shown("editLayerPopUp"));
        PlayerPrefs.SetInt("movableLY60", 2);
        // With 2 saved, the next selection starts at 2, and layer down opens the same popup and
        // leaves it there.
        game.Do("click EditMenuCloseClick", "press movable60", "click EditMenuLayerDownClick");
        Assert.True(game.Shown("editLayerPopUp"));
        Assert.Equal(2, game.gm.tempmovableLY[59]);
    }

    [Fact]
    public void FlipMirrorsTheItemAndOkaySavesIt()
    {
        using var game = new Game();
        game.StartPlaying();
        game.Do("click EditClick", "press movable60", "click EditMenuFlipClick");
        Assert.Equal(-1, Player.Find("movable60").transform.localScale.x);
        game.Do("click EditMenuOkayClick");
        // Flipping negates the x scale; Okay saves it under movableSC60, and a second flip turns
        // it back to 1.
        Assert.Equal(-1, PlayerPrefs.GetInt("movableSC60"));
        game.Do("press movable60", "click EditMenuFlipClick");
        Assert.Equal(1, Player.Find("movable60").transform.localScale.x);
    }

    [Fact]
    public void ReleasingOutsideTheBoundsClosesTheMenuAndPutsTheItemBack()
    {
        using var game = new Game();
        game.StartPlaying();
        var start = At("movable1");
        game.Do("click EditClick", "press movable1", "click EditMenuMoveClick", "press movable1", "drag 2000 0");
        // During the drag the item follows the pointer even 2000 to the side; the bounds are only
        // checked on release.
        Assert.Equal(start.x + 2000, At("movable1").x, 3);
        game.Do("release");
        Assert.False(game.Shown("EditMenu"));
        Assert.Equal(start.x, At("movable1").x, 3);
    }
}
