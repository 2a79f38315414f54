/*
 * Caches Unity atlases and textures by resource path, so each manager instance loads a given path
 * only once after its first successful load, and holds integer render-depth constants for map cell
 * layers. The atlas and texture caches are independent dictionaries, and each is owned by its
 * manager instance.
 */
using UnityEngine;
using System.Collections.Generic;

public class GlobalWarCellAtlasMgr
{
    Dictionary<string, UIAtlas> m_atlasDic = new Dictionary<string,UIAtlas> ();
    public GlobalWarCellAtlasMgr ()
    {
    }

    /// <summary>
    /// A failed load is not cached, so a missing path is loaded again and logged as an error on
    /// every call.
    /// </summary>
    public UIAtlas GetAtlas (string path)
    {
        if (m_atlasDic.ContainsKey (path)) {
            return m_atlasDic [path];
        }
        GameObject go = ResourcesWrapper.Load(path) as GameObject;
        if (go != null) {
            UIAtlas atlas = go.GetComponent<UIAtlas>();
            m_atlasDic.Add(path, atlas);
            Debug.Log(path);
            return atlas;
        } 
        Debug.LogError("GetAtlas " + path);
        return null;

    }
}

class GlobalWarCellDepthMgr
{
    public const int m_lowLayerDepth = 0;
    public const int m_grassLayerDepth = 100;
    public const int m_earthLayerDepth = 150;
    public const int m_hillLayerDepth = 200;
    public const int m_resAndTreeLayerDepth = 300;
    public const int m_cityLayerDepth = 400;
    public const int m_flagLayerDepth = 500;
    public const int m_teamLayerDepth = 600;
    public const int m_BoxLayerDepth = 400;
    
    /// <summary>
    /// The offsets 1 to 4 fall within the per-cell step of 4.
    /// </summary>
    public const int m_perCellDepth = 4;
    public const int m_sideDownOffset = 1;
    public const int m_resOffset = 2;
    public const int m_cityOffset = 3;
    public const int m_sideUpOffset = 4;    
}

public class GlobalWarCellTextureMgr
{
        Dictionary<string, Texture> m_textureDic = new Dictionary<string, Texture> ();

        public Texture GetTexture (string path)
        {
            // Trimming before the lookup lets "ui/tex " and "ui/tex" share one cache entry.
            path = path.Trim();
            if (m_textureDic.ContainsKey (path)) {
                return m_textureDic [path];
            }
            Texture tex = ResourcesWrapper.Load(path) as Texture;
            m_textureDic.Add(path, tex);
            return tex;
        }
}



public class CountryWarRes
{
	public int m_resType;
}

public class CountryWarTree
{
}
