namespace game
{
	// The match being played.
	public class GameManager
	{
		// [9] the kind of match: 0 no random misses, 1 a shot count shows at each shot, 2 a
		// tournament match, 10, 20 and 30 the month's and the week's challenges and a guest
		// discovery (each gives a chest once); [20] the shots of the rally; [41], [42] and [44]
		// the chests given (UserData.PARAMI_MONTH_CNT, PARAMI_WEEK_CNT, PARAMI_GUEST_DISCOVERNUM).
		public int[] paramI_ = new int[64];
		// The message sliding over the match and the frames it has left.
		public string slideMsg_;
		public int slideMsgFrame_;

		private const int SLIDEMSG_FRAME = 40;

		// A chest of the rank: an item of the rank for the club; its id.
		public int AddTresure(int rank)
		{
			data.ItemData item = form.MyFormBase.apdat_.udat_.GetItemFromRank(rank);
			item.AddItem(1);
			return item.id_;
		}

		// The player of team nearest pos along the ground.
		public game.Player GetNearPlayerFromPos(bririlin.unity.m3d4.util3d.Vector3D pos, game.Team team)
		{
			game.Player near = null;
			float nearDis = float.MaxValue;
			for (int i = 0; i < team.playerList_.Size(); i++)
			{
				game.Player pl = (game.Player)team.playerList_.ElementAt(i);
				float dx = pl.pos_.x_ - pos.x_;
				float dz = pl.pos_.z_ - pos.z_;
				if (dx * dx + dz * dz < nearDis)
				{
					near = pl;
					nearDis = dx * dx + dz * dz;
				}
			}
			return near;
		}

		// Kind 0 shows the count in args[0], 4 the chest with the item itemId.
		public void Regist_slideMsg(int kind, object[] args, int itemId)
		{
			slideMsg_ = kind == 4 ? form.MyFormBase.LT("宝箱 <0>", form.MyFormBase.apdat_.itemData_[itemId].name_) : form.MyFormBase.LT("<0>球目", args[0]);
			slideMsgFrame_ = SLIDEMSG_FRAME;
		}
	}
}
