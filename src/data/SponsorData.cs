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
		// 0 not found yet, 1 found (in the sponsor list), 2 under contract.
		public int state_;
		// Marked in the sponsor list until the list is left.
		public bool new_;

		// Favorability: each level takes GetNextLvUpExp and the rest carries over. effect is the
		// caller's level-up effect, which its screen draws itself.
		public void AddExp(int exp, bool effect)
		{
			exp_ += exp;
			while (exp_ >= GetNextLvUpExp(lv_, lvUpDifficult_))
			{
				exp_ -= GetNextLvUpExp(lv_, lvUpDifficult_);
				lv_++;
			}
		}

		public void ChangeState(int state, bool isNew)
		{
			state_ = state;
			new_ = isNew;
		}

		public void ChangeState(int state)
		{
			ChangeState(state, true);
		}

		public static void Draw_sponsorChara(bririlin.unity.ui.Graphics g, int charaIndex, int x, int y)
		{
			Draw_sponsorChara(g, charaIndex, x, y, false);
		}

		// The sponsor's 32 by 40 picture standing on x, y, facing right when turn is set; the
		// placeholder art has no turned picture.
		public static void Draw_sponsorChara(bririlin.unity.ui.Graphics g, int charaIndex, int x, int y, bool turn)
		{
			bririlin.unity.ui.Image img = form.MyFormBase.apdat_.resCom_.img[main.AppData.RESCOM_IMG_SPONSOR_CHARA];
			g.DrawImage(img, x - 16, y - 40, charaIndex * 32, 0, 32, 40);
		}

		public static int GetNextLvUpExp(int lv, int difficult)
		{
			return 50 * (lv + 1) * difficult;
		}

		public static void RemoveNew()
		{
			foreach (SponsorData sd in form.MyFormBase.apdat_.sponsorData_) sd.new_ = false;
		}
	}
}
