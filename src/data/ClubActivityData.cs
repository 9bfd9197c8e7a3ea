namespace data
{
	public class ClubActivityData
	{
		public int costType_;
		public int flag_;
		public string name_;
		public int state_;
		public int type_;

		public void ChangeState(int p1)
		{
			throw new System.NotImplementedException();
		}

		public static int GetAbleMaxExtensionLv()
		{
			throw new System.NotImplementedException();
		}

		public static int GetCost(data.ClubActivityData p1)
		{
			throw new System.NotImplementedException();
		}

		public static int GetNextExtensionLv()
		{
			throw new System.NotImplementedException();
		}

		public static bool IsExtensionLvMax()
		{
			throw new System.NotImplementedException();
		}

		public static void RemoveNewMark()
		{
			throw new System.NotImplementedException();
		}
	}
}
