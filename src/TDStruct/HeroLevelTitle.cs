/*
 * Reads one row linking a hero level and a title level to attack, spell and move speed; MoveSpeed
 * is the only field read as a float.
 */
using Tuner.Data;

namespace TDStruct
{
	//主角称谓爵位基础属性表
	public class HeroLevelTitle : ITDStruct
	{
		public int ID;
		public int HeroLevel;
		public int TitleLV;
		public int ATK;
		public int Spell;
		public float MoveSpeed;

		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			HeroLevel = row.GetField(1).GetInt();
			TitleLV = row.GetField(2).GetInt();
			ATK = row.GetField(3).GetInt();
			Spell = row.GetField(4).GetInt();
			MoveSpeed = row.GetField(5).GetFloat();
		}
	}
}
