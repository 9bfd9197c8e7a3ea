namespace form
{
	using bririlin.unity.ui;
	using data;

	// Facilities
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		// The level-up screen: the text shows from [0] to [1], the characters jump from [2], OK from the last.
		public static int[] TLUP_ANIME_TIME = { 5, 20, 30, 60 };

		// 91 strengthen (soft key 1: the grounds), 92 choose what to build on a vacant lot, 93 and 94
		// confirm the build or the strengthening, 95 the level-up, 96 a lot of the grounds, 97
		// demolish, 98 the first-build event.
		private bool Update_facilityScreens()
		{
			if (type_ == TYPE_TENANT_STRENGTH)
			{
				if (UpdateTenantList()) return Push(NewTenantForm(TYPE_TENANT_STRENGTH2, ((TenantData)ary1.ElementAt(select_)).id_, null));
				if (apdat_.IsPushSoftLabel(1))
				{
					SubForm info = NewTenantForm(TYPE_TENANT_INFO, -1, udat_.tenants_[0]);
					info.tenantId_ = 0;
					return Push(info);
				}
				if (apdat_.IsPushSoftLabel(2)) return Pop();
			}
			else if (type_ == TYPE_TENANT_VAC)
			{
				// The confirmation has built on the lot.
				if (subForm_ != null && subForm_.result_ == 0) return Pop();
				if (UpdateTenantList())
				{
					subForm_ = NewTenantForm(TYPE_TENANT_VAC2, ((TenantData)ary1.ElementAt(select_)).id_, tenant_);
					return Push(subForm_);
				}
				if (apdat_.IsPushSoftLabel(2)) return Pop();
			}
			else if (type_ == TYPE_TENANT_VAC2 || type_ == TYPE_TENANT_STRENGTH2)
			{
				TenantData dat = apdat_.tenantData_[tenantDataId_];
				int choice = UpdateTwoButtons();
				// At the maximum level the one button is 了解, for the build too (as
				// Draw_facilityWindows draws it).
				if (choice == 1 || (choice == 0 && dat.IsMaxLv())) return Pop();
				long cost = type_ == TYPE_TENANT_VAC2 ? dat.GetBuildCost() : dat.GetStrengthCost();
				// Without the money nothing is paid and the screen stays.
				if (choice != 0 || !apdat_.ChPayMoney(cost)) return true;
				apdat_.SubMoney((int)cost, 3); // booked under 施設
				result_ = 0;
				Pop();
				if (type_ == TYPE_TENANT_STRENGTH2) return Push(NewTenantForm(TYPE_TENANT_LVUP, dat.id_, null));
				tenant_.BuildTenant(dat.id_);
				tenant_.ChangeState(1);
				if (!dat.IsNew()) return true;
				dat.ChangeState(3);
				SubForm initBuild = new SubForm(TYPE_TENANT_INITBUILD);
				initBuild.tenantData_ = dat;
				return Push(initBuild);
			}
			else if (type_ == TYPE_TENANT_LVUP)
			{
				if (frame_ < TLUP_ANIME_TIME[TLUP_ANIME_TIME.Length - 1] || !canvas_.CheckKeyPulse(kfw.C.PAD_OK)) return true;
				TenantData dat = apdat_.tenantData_[tenantDataId_];
				int[] add = dat.GetLvUpAddParam();
				// Page 1 tells what the level brings for experience and fatigue, when it brings either.
				if (page_ == 0 && (add[2] > 0 || add[3] > 0))
				{
					page_ = 1;
					return true;
				}
				dat.lv_++;
				dat.paramKeepCost_ += add[1];
				return Pop();
			}
			else if (type_ == TYPE_TENANT_INFO)
			{
				int num = udat_.tenants_.Length;
				if (canvas_.CheckKeyRepeat(kfw.C.PAD_LEFT)) tenantId_ = (tenantId_ - 1 + num) % num;
				if (canvas_.CheckKeyRepeat(kfw.C.PAD_RIGHT)) tenantId_ = (tenantId_ + 1) % num;
				tenant_ = udat_.tenants_[tenantId_];
				if (canvas_.CheckKeyPulse(kfw.C.PAD_OK))
				{
					if (tenant_.IsEnable()) return Push(NewTenantForm(TYPE_TENANT_DESTRUCT, tenant_.tenantDataId_, tenant_));
					SubForm vac = NewTenantForm(TYPE_TENANT_VAC, -1, tenant_);
					vac.ary1 = new java.util.Vector();
					foreach (TenantData dat in apdat_.tenantData_)
					{
						if (dat.state_ != 0 && !dat.IsTAreaOrStadiumTenant()) vac.ary1.Add(dat);
					}
					return Push(vac);
				}
				if (apdat_.IsPushSoftLabel(2)) return Pop();
			}
			else if (type_ == TYPE_TENANT_DESTRUCT)
			{
				int choice = UpdateTwoButtons();
				if (choice == 0) tenant_.ChangeState(0);
				if (choice != -1) return Pop();
			}
			else if (type_ == TYPE_TENANT_INITBUILD)
			{
				// Draw_eventsAndScenes shows the cursor from frame 35.
				if (frame_ >= 35 && canvas_.CheckKeyPulse(kfw.C.PAD_OK)) return Pop();
			}
			else
			{
				return Update_tournamentScreens();
			}
			return true;
		}

		private SubForm NewTenantForm(int type, int tenantDataId, game.Tenant tenant)
		{
			SubForm form = new SubForm(type);
			form.tenantDataId_ = tenantDataId;
			form.tenant_ = tenant;
			return form;
		}

		// UP and DOWN through ary1, three rows in view; true when OK chooses the row select_.
		private bool UpdateTenantList()
		{
			UpdateSelect(ary1.Size());
			scrollValue_ = main.AppData.Clamp(scrollValue_, select_ - 2, select_);
			return canvas_.CheckKeyPulse(kfw.C.PAD_OK);
		}

		private void Update_facilityPopups()
		{
			Update_tournamentPopups();
		}

		private void Draw_facilityScreens(Graphics g)
		{
			Draw_tournamentScreens(g);
		}

		// 91's list: the facilities open to the club.
		private void Open_tenant()
		{
			if (type_ != TYPE_TENANT_STRENGTH) return;
			ary1 = new java.util.Vector();
			foreach (TenantData dat in apdat_.tenantData_)
			{
				if (dat.state_ != 0) ary1.Add(dat);
			}
		}

		// A w by h green panel at x, y with the facility's four map chips (the vacant lot's when dat
		// is null), the first of them at x + chipX, y + chipY.
		public void Draw_maphcipWindow(Graphics g, int x, int y, int w, int h, int chipX, int chipY, TenantData dat)
		{
			g.SetColor(Graphics.GetColorOfRGB(181, 219, 166));
			g.DrawRect(x, y, w - 1, h - 1);
			g.SetColor(Graphics.GetColorOfRGB(219, 249, 207));
			g.FillRect(x + 1, y + 1, w - 2, h - 2);
			g.ClipRect(x + 1, y + 1, w - 2, h - 2);
			for (int i = 0; i < 4; i++)
			{
				MapchipMainData chip = apdat_.mapchipMainData_[dat != null ? dat.img_[i] : game.MapMain.mapchip_vacant.id_ + i];
				apdat_.DrawSeb(g, x + chipX + i / 2 * 30 - i % 2 * 30, y + chipY + i / 2 * 15 + i % 2 * 15, apdat_.resMapChipMain_.seb[chip.seb_], apdat_.resMapChipMain_.img[chip.img_], 0);
			}
			g.PopClip();
		}

		// "NEW" at the top left of a row. count would animate the mark's art; the text stands still.
		public void Draw_newMark(Graphics g, int x, int y, int count)
		{
			g.SetColor(SC_WINDOW_RED);
			g.DrawString("NEW", x + 2, y + 1);
		}

		// 173: the member income booked in each season of the year, or only in season unless it is -1.
		public void Draw_storeIncomeGraph(Graphics g, int season)
		{
			int[] income = new int[4];
			for (int s = 0; s < 4; s++)
			{
				if (season == -1 || season == s) income[s] = udat_.getRecordInfo(game.UserData.RECORD_MEMBER, s, true);
			}
			DrawBarRows(g, main.AppData.SEASON_NAME, income, true);
		}

		// 173: the members' popularity, from the member first on.
		public void Draw_storePopularBar(Graphics g, int first)
		{
			java.util.Vector members = new java.util.Vector();
			for (int i = 0; i < udat_.playerDataList_.Size(); i++)
			{
				PlayerData pd = udat_.playerDataList_.ElementAt(i);
				if (pd.charaType_ == 1 && pd.state_ != 0) members.Add(pd);
			}
			int num = System.Math.Max(members.Size() - first, 0);
			string[] names = new string[num];
			int[] popular = new int[num];
			for (int i = 0; i < num; i++)
			{
				PlayerData pd = (PlayerData)members.ElementAt(first + i);
				names[i] = pd.name_;
				popular[i] = pd.GetPopular();
			}
			DrawBarRows(g, names, popular, false);
		}

		// The rows of 173's box, six at most: a label, a bar (the largest value 90 pixels) and the value.
		private void DrawBarRows(Graphics g, string[] labels, int[] values, bool yen)
		{
			int max = 1;
			foreach (int value in values) max = System.Math.Max(max, value);
			for (int i = 0; i < labels.Length && i < 6; i++)
			{
				int y = 76 + i * 18;
				g.SetColor(SC_WINDOW_BLACK);
				g.DrawString(LT(labels[i]), 24, y);
				g.DrawString(yen ? YEN(LT("万円"), values[i]) : "" + values[i], 216, y, 4);
				g.SetColor(SC_WINDOW_BLUE);
				g.FillRect(80, y + 2, values[i] * 90 / max, 10);
			}
		}

		// 96: lot tenantId_ of the grounds, vacant or with its facility's level and upkeep.
		public void Draw_tenantInfo(Graphics g, game.Tenant tenant)
		{
			apdat_.DrawWindow(g, 228, 176, 0, LT("敷地 <0>/<1>", (tenantId_ + 1) + "\t" + udat_.tenants_.Length));
			apdat_.DrawBox(g, 12, 56, 227, 190);
			TenantData dat = tenant.IsEnable() ? apdat_.tenantData_[tenant.tenantDataId_] : null;
			Draw_maphcipWindow(g, 59, 64, 122, 76, 31, 16, dat);
			g.SetColor(SC_WINDOW_BLACK);
			if (dat == null)
			{
				g.DrawString(LT("空き地"), 120, 150, 2);
			}
			else
			{
				g.DrawString(LT(dat.name_) + " LV" + dat.lv_, 120, 150, 2);
				g.DrawString(LT("維持費") + " " + YEN(LT("万円"), (long)dat.paramKeepCost_), 120, 168, 2);
			}
			Draw_btmMsg(g, dat == null ? LT("建設する") : LT("撤去する"), 193);
		}

		// 92: what can be built on the lot, with the cost (in the warning colour when it can't be
		// paid), three rows in view.
		public void Draw_tenantVac(Graphics g)
		{
			apdat_.DrawWindow(g, 228, 176, 0, LT("建設"));
			apdat_.DrawBox(g, 15, 51, 224, 180);
			for (int i = scrollValue_; i < ary1.Size() && i < scrollValue_ + 3; i++)
			{
				TenantData dat = (TenantData)ary1.ElementAt(i);
				int y = 66 + (i - scrollValue_) * 37;
				Draw_maphcipWindow(g, 18, y, 96, 36, 17, 2, dat);
				if (dat.IsNew()) Draw_newMark(g, 18, y, frame_);
				g.SetColor(i == select_ ? SC_WINDOW_SELECT : SC_WINDOW_WHITE);
				g.FillRect(115, y, 105, 35);
				g.SetColor(SC_WINDOW_BLACK);
				g.DrawString(LT(dat.name_), 167, y + 4, 2);
				apdat_.Draw_money(g, 216, y + 20, (int)dat.GetBuildCost(), apdat_.ChPayMoney(dat.GetBuildCost()) ? 39 : 51, 4);
				surface.GameView.AddTouch(g, 10, 18, y, 202, 35, 131072 | i);
			}
			apdat_.DrawVerticalScroll2(g, 226, 64, 3, 110, scrollValue_, ary1.Size() - 1, 3);
		}

		// The rise of a value, beside its arrow.
		public void Draw_upParam(Graphics g, int font, int x, int y, int value)
		{
			apdat_.Draw_plusValue(g, x, y, value, font, 0);
		}

		// Value kind of the facility tenantDataId_ (TenantData.GetParam): [1] at the next level, [6] the rise.
		public int[] GetMeterParam(int kind)
		{
			TenantData dat = apdat_.tenantData_[tenantDataId_];
			int add = dat.GetLvUpAddParam()[kind];
			return new int[] { 0, dat.GetParam(kind) + add, 0, 0, 0, 0, add };
		}
	}
}
