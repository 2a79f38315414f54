using System;
using Tuner.Data;

namespace TDStruct
{
	//战斗地图：寻路格子、地图资源和碰撞文件
	public class LevelmapData : ITDStruct
	{
		public int ID;
		public int Xsize;
		public int Zsize;
		public int searchNodeMax;
		public string mapBundle = string.Empty;
		public string mapSceneDataBundle = string.Empty;
		public int hasCollisionFile;
		public string CollisionFile = string.Empty;

		/// <summary>
		/// Columns 0 ID (a LevelMapType value), 1 Xsize and 2 Zsize (grid cells), 3 searchNodeMax,
		/// 4 mapBundle, 5 mapSceneDataBundle, 6 hasCollisionFile (1 or 0), 7 CollisionFile; the
		/// three names are under /assets/3dScene/.
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			Xsize = row.GetField(1).GetInt();
			Zsize = row.GetField(2).GetInt();
			searchNodeMax = row.GetField(3).GetInt();
			mapBundle = row.GetField(4).GetString();
			mapSceneDataBundle = row.GetField(5).GetString();
			hasCollisionFile = row.GetField(6).GetInt();
			CollisionFile = row.GetField(7).GetString();
		}
	}
}
