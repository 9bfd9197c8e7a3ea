namespace data
{
	public class SponsorData
	{
		public int charaIndex_;
		public int exp_;
		public int[] growRank_base_;
		public int[] growRank_racket_;
		public int lv_;
		public int lvUpDifficult_;
		public string name_;
		public int state_;

		public void AddExp(int p1, bool p2)
		{
			throw new System.NotImplementedException();
		}

		public void ChangeState(int p1, bool p2)
		{
			throw new System.NotImplementedException();
		}

		public void ChangeState(int p1)
		{
			throw new System.NotImplementedException();
		}

		public static void Draw_sponsorChara(bririlin.unity.ui.Graphics g, int p1, int p2, int p3)
		{
			throw new System.NotImplementedException();
		}

		public static void Draw_sponsorChara(bririlin.unity.ui.Graphics g, int p1, int p2, int p3, bool p4)
		{
			throw new System.NotImplementedException();
		}

		public static int GetNextLvUpExp(int p1, int p2)
		{
			throw new System.NotImplementedException();
		}

		public static void RemoveNew()
		{
			throw new System.NotImplementedException();
		}
	}
}
