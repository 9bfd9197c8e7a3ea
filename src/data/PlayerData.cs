namespace data
{
	public class PlayerData
	{
		public int charaType_;
		public int exp_;
		public int gender_;
		public int[] guestParam_;
		public static string[] GUESTPARAM_COURSE_NAME;
		public static string[] GUESTPARAMID_NAME;
		public static string[] GUESTPARAMID_NAME_SHORT;
		public int lv_;
		public int popular_;
		public string name_;
		public int[][] param_item_;
		public static string[] PARAM_NAME;
		public int state_;
		public int uid_;

		public void AddExp(int p1, bool p2)
		{
			throw new System.NotImplementedException();
		}

		public void ChangeState(int p1)
		{
			throw new System.NotImplementedException();
		}

		public static int CreateUid()
		{
			throw new System.NotImplementedException();
		}

		public void Finish_appear(game.Player p1)
		{
			throw new System.NotImplementedException();
		}

		public data.CategoryData GetCategoryData()
		{
			throw new System.NotImplementedException();
		}

		public int GetElevationCost()
		{
			throw new System.NotImplementedException();
		}

		public string GetFullName()
		{
			throw new System.NotImplementedException();
		}

		public int[] GetGraphicsImgs(int p1)
		{
			throw new System.NotImplementedException();
		}

		public int[] GetGraphicsImgs()
		{
			throw new System.NotImplementedException();
		}

		public int GetGuestParamLv(int p1)
		{
			throw new System.NotImplementedException();
		}

		public int GetGuestParamValue(int p1)
		{
			throw new System.NotImplementedException();
		}

		public int GetMonthCourseFee()
		{
			throw new System.NotImplementedException();
		}

		public string GetName1()
		{
			throw new System.NotImplementedException();
		}

		public int GetParam(int p1, int p2)
		{
			throw new System.NotImplementedException();
		}

		public int GetParamEva(int p1, int p2, bool p3, game.Player p4)
		{
			throw new System.NotImplementedException();
		}

		public static data.PlayerData GetPlayerDataFromUid(int p1)
		{
			throw new System.NotImplementedException();
		}

		public int GetPopular()
		{
			return popular_;
		}

		public int GetShotType(game.Player p1)
		{
			throw new System.NotImplementedException();
		}

		public void LvUpGuestParam(int p1)
		{
			throw new System.NotImplementedException();
		}

		public void RemoveBelongCoat()
		{
			throw new System.NotImplementedException();
		}

		public void Set_elevationOkFlag(bool p1)
		{
			throw new System.NotImplementedException();
		}

		public void SetLv(int p1, bool p2)
		{
			throw new System.NotImplementedException();
		}

		public void Update_param()
		{
			throw new System.NotImplementedException();
		}
	}
}
