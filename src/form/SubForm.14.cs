namespace form
{
	using bririlin.unity.ui;

	// The club's people: activities, recruitment, courts, members
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		public static int[] ASEVENT_ANIME_TIME;
		public static int[] WORKI_TRAINING_TOP_CHEEAR_ANIME;

		private bool Update1_5()
		{
			return Update1_6();
		}

		private void Update2_5()
		{
			Update2_6();
		}

		private void _draw2_5(Graphics g)
		{
			_draw2_6(g);
		}

		public void Draw_asEventAfter(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_asEventAnime(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_asEventInfo(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_asEventPresentItemSelect(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_asEventPresentItemTop(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_charaInfoListEquip(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_clubActivityInfoBtm1(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_clubActivityInfoBtm2(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_clubActivityList(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_coatCoachList(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_coatInfo(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_coatList(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_eventYorokobi(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_eventYorokobi_getTitle(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_memberList(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_practiceCourseList(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_tennisHeatGageNum(Graphics g, int p1, int p2, int p3)
		{
			throw new System.NotImplementedException();
		}

		public void Init_clubActivityCourseGuestList()
		{
			throw new System.NotImplementedException();
		}

		public void Init_coachInfoList()
		{
			throw new System.NotImplementedException();
		}

		public form.SubForm MakeEventYorokobi(int p1, object p2)
		{
			throw new System.NotImplementedException();
		}

		public void Update_asEventAfter()
		{
			throw new System.NotImplementedException();
		}

		public void Update_asEventAnime()
		{
			throw new System.NotImplementedException();
		}

		public void Update_asEventInfo()
		{
			throw new System.NotImplementedException();
		}

		public void Update_asEventPresentItemSelect()
		{
			throw new System.NotImplementedException();
		}

		public void Update_asEventPresentItemTop()
		{
			throw new System.NotImplementedException();
		}
	}
}
