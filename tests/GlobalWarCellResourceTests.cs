/*
 * Tests the two caches for world-war cell art: GlobalWarCellAtlasMgr loads a UIAtlas from a
 * Resources path and GlobalWarCellTextureMgr loads a Texture. Each manager keeps what it has
 * loaded, which the tests show by deleting the files after the first call and getting the same
 * objects back. The two managers differ on failures: the atlas manager keeps a null only when the
 * prefab loaded but had no UIAtlas, while the texture manager keeps a null even for a missing
 * file.
 */
using UnityEngine;
using Xunit;

public class GlobalWarCellResourceTests
{
    [Fact]
    public void AtlasAndTextureAreLoadedOnceAndKept()
    {
        using (TempResources res = new TempResources())
        {
            res.Write("atlas/cells.prefab", "cells UIAtlas\n");
            res.Write("tex/grass.tex", "");
            GlobalWarCellAtlasMgr atlasMgr = new GlobalWarCellAtlasMgr();
            GlobalWarCellTextureMgr textureMgr = new GlobalWarCellTextureMgr();

            UIAtlas atlas = atlasMgr.GetAtlas("atlas/cells");
            Texture texture = textureMgr.GetTexture("tex/grass");

            Assert.NotNull(atlas);
            Assert.Equal("grass", texture.name);
            res.Delete("atlas/cells.prefab");
            res.Delete("tex/grass.tex");
            Assert.Same(atlas, atlasMgr.GetAtlas("atlas/cells"));
            Assert.Same(texture, textureMgr.GetTexture("tex/grass"));
        }
    }

    [Fact]
    public void AtlasIsKeptAsNullWhenTheViewHasNoneButAFailedLoadIsRetried()
    {
        using (TempResources res = new TempResources())
        {
            GlobalWarCellAtlasMgr atlasMgr = new GlobalWarCellAtlasMgr();
            res.Write("atlas/plain.prefab", "plain UISprite\n");
            // This prefab exists but has no UIAtlas, so null is returned and kept. atlas/late does
            // not exist yet, and that failure is not kept.
            Assert.Null(atlasMgr.GetAtlas("atlas/plain"));
            Assert.Null(atlasMgr.GetAtlas("atlas/late"));

            res.Write("atlas/plain.prefab", "plain UIAtlas\n");
            res.Write("atlas/late.prefab", "late UIAtlas\n");

            // plain is still null after its prefab gains a UIAtlas, because the earlier null was
            // cached. late is retried and now found.
            Assert.Null(atlasMgr.GetAtlas("atlas/plain"));
            Assert.NotNull(atlasMgr.GetAtlas("atlas/late"));
        }
    }

    [Fact]
    public void TexturePathIsTrimmedAndAMissingTextureIsKeptAsNull()
    {
        using (TempResources res = new TempResources())
        {
            GlobalWarCellTextureMgr textureMgr = new GlobalWarCellTextureMgr();
            res.Write("tex/hill.tex", "");
            // Spaces around the path are trimmed before loading and caching, so "  tex/hill " and
            // "tex/hill" share one entry.
            Texture hill = textureMgr.GetTexture("  tex/hill ");
            Assert.Null(textureMgr.GetTexture("tex/missing"));

            res.Write("tex/missing.tex", "");

            Assert.Same(hill, textureMgr.GetTexture("tex/hill"));
            // A texture that failed to load stays cached as null and is not retried, even though
            // the file now exists.
            Assert.Null(textureMgr.GetTexture("tex/missing"));
        }
    }
}
