/*
 * Sprite lookup by name, name lists optionally filtered by a match string, material, texture and
 * pixel size, a settable replacement atlas, and a References check against another atlas.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Atlas interface. Works as a base class for all derived 2D atlas types, including SpriteAtlas.
/// </summary>

public interface INGUIAtlas
{
    Material spriteMaterial { get; set; }
    List<UISpriteData> spriteList { get; set; }
    Texture texture { get; }
    float pixelSize { get; set; }
    bool premultipliedAlpha { get; }
    INGUIAtlas replacement { get; set; }
    UISpriteData GetSprite(string name);
    BetterList<string> GetListOfSprites();
    BetterList<string> GetListOfSprites(string match);
    bool References(INGUIAtlas atlas);
    void MarkAsChanged();
    void SortAlphabetically();
}
