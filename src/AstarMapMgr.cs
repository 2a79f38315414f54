using UnityEngine;
using Tuner;
using Tuner.Resource;

/// <summary>
/// The battle map's A* grid: Xsize by Zsize cells of one unit each, m_cells[x, z] true where the
/// map is blocked. A collision file is text, a line a row from z = 0 up, a character a cell from
/// x = 0: '1' blocked, anything else free.
/// </summary>
public class AstarMapMgr
{
    public bool[,] m_cells;
    private int m_xSize;
    private int m_zSize;
    private ModuleAstarBattle m_battleModule;

    public void Init(int xSize, int zSize, ModuleAstarBattle battleModule)
    {
        m_xSize = xSize;
        m_zSize = zSize;
        m_battleModule = battleModule;
        m_cells = new bool[xSize, zSize];
    }

    // 建筑占 w x h 格，pos 在中间：格子都在地图里且都没被碰撞挡住才放得下
    public bool TestBuildingCells(Vector3 pos, int w, int h)
    {
        int x0 = (int)System.Math.Floor(pos.x) - w / 2;
        int z0 = (int)System.Math.Floor(pos.z) - h / 2;
        for (int x = x0; x < x0 + w; x++)
        {
            for (int z = z0; z < z0 + h; z++)
            {
                if (x < 0 || z < 0 || x >= m_xSize || z >= m_zSize || m_cells[x, z])
                {
                    return false;
                }
            }
        }
        return true;
    }

    // reverse: the map is turned round (x, z) -> (Xsize - x, Zsize - z), and the cells with it
    public void AsyncLoadCollisionFile(string path, bool reverse)
    {
        string url = LocationHelper.GetLoadFileURL(path);
        FrameUtil.GetResRoot().AddRequestCheckCallback(url, "txt", OnCollisionFileLoad, m_battleModule.GetCallbackCheckObj(), reverse);
    }

    private void OnCollisionFileLoad(string url, object value, E_Resource_ErrorCode result, string message, object param)
    {
        if (result != E_Resource_ErrorCode.Success)
        {
            Debug.LogError("AsyncLoadCollisionFile error " + url + " " + message);
            return;
        }
        bool reverse = (bool)param;
        string[] lines = ((string)value).Replace("\r", "").Split('\n');
        for (int z = 0; z < m_zSize && z < lines.Length; z++)
        {
            for (int x = 0; x < m_xSize && x < lines[z].Length; x++)
            {
                if (reverse)
                {
                    m_cells[m_xSize - 1 - x, m_zSize - 1 - z] = lines[z][x] == '1';
                }
                else
                {
                    m_cells[x, z] = lines[z][x] == '1';
                }
            }
        }
        m_battleModule.OnCollisionFileLoadCallback(null);
    }
}
