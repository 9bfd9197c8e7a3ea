/*
 * Holds the state the whole game shares: the id tables for forms, record stores, resource images,
 * sprite sets, sounds, soft keys, events and save slots, the forms, resource managers, text and
 * data tables, and the system save and club save as Property objects. Its drawing helpers paint
 * windows, meters, numbers and pop-ups, mostly as filled rectangles and strings, through the
 * Graphics passed in. Events run through one queue: ExecEvent marks the id as seen in save_ and
 * turns talks_[id] into forms, and NextEvent pushes each waiting form when the one before it
 * closes. Saving goes from SaveGame to SaveClub, which writes each table and the club's people,
 * lots, courts and UserData as tab-separated text into save_'s byte slots; then both records are
 * written. LoadGame reverses this after NewClubData has reloaded the tables, and LoadTexts must
 * run before ExecEvent or AddPopupMessage, which index talks_ and systemMsgs_.
 */
using data;
using form;
using bririlin.unity.ui;
using bririlin.unity.util;
using bririlin.unity;
using System.Collections.Generic;
using System.Reflection;

namespace main
{
	/// <summary>
	/// Most members belong to one instance, but talks_, currentSaveSlot_, resourceString,
	/// EFPY_HEART and the colour, season, rank and slot tables are static, so every instance shares
	/// them.
	/// </summary>
	public class AppData
	{
        //--------------------------------------------------------------------------
        // 通常のプロパティー
        //--------------------------------------------------------------------------
        public const int SAVEDATA_VERSION		= 100;
		public const int REGIST_WAIT			= 8;

		public const int PID					= 127;

		public const int CGI_REGIST				= 0;
		public const int CGI_RANKING			= 1;
		public const int CGI_REGIST_SCORE		= 2;
		public const int CGI_GET_SCORE			= 3;

        /// <summary>
        /// Form ids run from 0 to 12 with no gaps and no repeats, so each screen has exactly one
        /// id.
        /// </summary>
        public const int FORMID_BOOT			= 0;
		public const int FORMID_TITLE			= 1; //タイトル
		public const int FORMID_SOCCER			= 2; //サッカーの試合
		public const int FORMID_RANK			= 3; //フリー対戦
		public const int FORMID_SUB				= 4;
		public const int FORMID_DEBUG			= 5;
		public const int FORMID_TEST			= 6;
		public const int FORMID_RACE			= 7;
		public const int FORMID_PRINT			= 8;
		public const int FORMID_GAME			= 9; //テニスの試合
		public const int FORMID_FRIEND			= 10;
    public const int FORMID_INSTALL_BONUS   = 11;
    public const int FORMID_TENNIS = 12;
		//--------------------------------------------------------------------------
		//セーブデータ
		//--------------------------------------------------------------------------
		public const int RS_SYSTEM				= 0;
		public const int RS_RESOURCE			= 1;
		public const int RS_MARKET				= 2;
		public const int RS_FRIEND				= 3;

		/// <summary>
		/// Record ids inside RS_SYSTEM. SaveSysSave writes record 0, while SaveGame and LoadGame
		/// use the club slot as the record id. SLOT_DATE, SLOT_NAME and SLOT_MONEY are indexed by
		/// that same number, so a club save uses 1 to 4 and never 0. RSFRI_SAVE is a record id
		/// inside RS_FRIEND.
		/// </summary>
		public const int RSSYS_SYSSAVE			= 0;
		public const int RSSYS_SAVE1			= 1;
		public const int RSSYS_SAVE2			= 2;
		public const int RSSYS_AUTO1			= 3;
		public const int RSSYS_AUTO2			= 4;
		public const int RSFRI_SAVE				= 0;

		/// <summary>
		/// Resource ids under RS_RESOURCE are not in numeric order (RSRES_COM2 is 4 while RSRES_MAP
		/// is 2), so a new one must be checked against every value here, not only against the last
		/// one.
		/// </summary>
		public const int RSRES_TEST				= 0;
		public const int RSRES_COM				= 1;
		public const int RSRES_COM2				= 4;
		public const int RSRES_MAP				= 2;
		public const int RSRES_MAPCHIP			= 5;
		public const int RSRES_MAPCHIP_SIGNBOARD= 6;
		public const int RSRES_MAPOBJECT		= 7;
		public const int RSRES_EVENT			= 3;
		public const int RSRES_XLS				= 8;
		public const int RSRES_TITLE			= 9;
		public const int RSRES_MAPCHIPMAIN		= 10;
		public const int RSRES_SOUND			= 11;
		public const int RSRES_TENNIS			= 12;
		public const int RSRES_TENNIS_BODY_LOWER= 13;
		public const int RSRES_TENNIS_BODY_UPPER= 14;
		public const int RSRES_TENNIS_HEAD		= 15;
		public const int RSRES_TENNIS_RACKET	= 16;
		public const int RSRES_TENNIS_CLUB		= 17;
		public const int RSRES_TENNIS_HAT		= 18;
		public const int RSRES_TENNIS_BAG		= 19;
		public const int RSRES_PARADE			= 20;
		
		/// <summary>
		/// Both sizes are in bytes: 23 * 1024 is 23552 and 500 * 1024 is 512000.
		/// </summary>
		public const int RSSYS_SIZE_SYSSAME		= 23*1024;
		public const int RSSYS_SIZE_SAVE1		= 500*1024;
		/// <summary>
		/// Indexes into resTennis_.img. Gaps in the numbering are image slots with no constant
		/// here. Draw_fukidashiBack2 reads RESTENNIS_IMG_FUKIDASHI_BACK2 this way.
		/// </summary>
		public const int RESTENNIS_IMG_FUKIDASHI_BACK	 	= 2;
		public const int RESTENNIS_IMG_TENNIS_BALL4		 	= 5;
		public const int RESTENNIS_IMG_NET00			 	= 6;
		public const int RESTENNIS_IMG_NET01			 	= 7;
		public const int RESTENNIS_IMG_NET02			 	= 8;
		public const int RESTENNIS_IMG_LINE00			 	= 10;
		public const int RESTENNIS_IMG_LINE01			 	= 11;
		public const int RESTENNIS_IMG_LINE02			 	= 12;
		public const int RESTENNIS_IMG_LINE03			 	= 13;
		public const int RESTENNIS_IMG_WINOBJ_RESEARCH03 	= 21;
		public const int RESTENNIS_IMG_WINOBJ_CLERK06	 	= 22;
		public const int RESTENNIS_IMG_METER_BTMBARPHISICAL = 25;
		public const int RESTENNIS_IMG_SHADOW			 	= 26;
		public const int RESTENNIS_IMG_TENNIS_BALL4_2	 	= 27;
		public const int RESTENNIS_IMG_TENNIS_BALL4_3	 	= 28;
		public const int RESTENNIS_IMG_TENNIS_BALL4_4	 	= 29;
		public const int RESTENNIS_IMG_ICON_TROPHY		 	= 30;
		public const int RESTENNIS_IMG_ICON_RANK		 	= 31;
		public const int RESTENNIS_IMG_STR_RANK			 	= 32;
		public const int RESTENNIS_IMG_ICON_NICO00		 	= 34;
		public const int RESTENNIS_IMG_WND_MARK00		 	= 35;
		public const int RESTENNIS_IMG_METER_BAR00		 	= 36;
		public const int RESTENNIS_IMG_STR_PARAM01		 	= 37;
		public const int RESTENNIS_IMG_STR_PARAM02		 	= 38;
		public const int RESTENNIS_IMG_KUSUDAMA				= 39;
		public const int RESTENNIS_IMG_WIN_NET				= 40;
		public const int RESTENNIS_IMG_KT_EF				= 41;
		public const int RESTENNIS_IMG_EF_SHOOT				= 42;
		public const int RESTENNIS_IMG_CHARA_PRESIDENT		= 43;
		public const int RESTENNIS_IMG_CHARA_HISHOKO		= 44;
		public const int RESTENNIS_IMG_ICON_RESEARCH		= 45;
		public const int RESTENNIS_IMG_MONSTERM00			= 46;
		public const int RESTENNIS_IMG_SHADOW00				= 47;
		public const int RESTENNIS_IMG_CORN					= 48;
		public const int RESTENNIS_IMG_MINIGAME_COMBO		= 49;
		public const int RESTENNIS_IMG_WINOBJ_ELSE00		= 50;
		public const int RESTENNIS_IMG_WINOBJ_REPORT02		= 51;
		public const int RESTENNIS_IMG_ICON_GUESTPARAM		= 52;
		public const int RESTENNIS_IMG_GP_EVENTMARK			= 53;
		public const int RESTENNIS_IMG_ICON_COAT			= 54;
		public const int RESTENNIS_IMG_ICON_GENDER			= 55;
		public const int RESTENNIS_IMG_FIRE					= 56;
		public const int RESTENNIS_IMG_ICON_GENERATION		= 57;
		public const int RESTENNIS_IMG_CHARA_KUMAX			= 58;
		public const int RESTENNIS_IMG_ICON_PARAMBASE		= 59;
		public const int RESTENNIS_IMG_ICON_PARAMTENNIS		= 60;
		public const int RESTENNIS_IMG_STR_ELEVATIONOK		= 61;
		public const int RESTENNIS_IMG_AURA00				= 62;
		public const int RESTENNIS_IMG_AURA01				= 63;
		public const int RESTENNIS_IMG_AURA10				= 64;
		public const int RESTENNIS_IMG_COAT_BOARD			= 65;
		public const int RESTENNIS_IMG_CORN01				= 66;
		public const int RESTENNIS_IMG_BACK_FADEOUT			= 67;
		public const int RESTENNIS_IMG_METER_TOURNAMENTPOINT= 68;
		public const int RESTENNIS_IMG_STR_SATISFYLVUP		= 69;
		public const int RESTENNIS_IMG_CHARA_ASSOCIATION	= 70;
		public const int RESTENNIS_IMG_WINOBJ_ELSE02		= 71;
		public const int RESTENNIS_IMG_HELICOPTER			= 72;
		public const int RESTENNIS_IMG_EFF_UP				= 73;
		public const int RESTENNIS_IMG_REFEREE_FACE00		= 74;
		public const int RESTENNIS_IMG_REFEREE_BODY00		= 75;
		public const int RESTENNIS_IMG_REFEREE_CHAIR00		= 76;
		public const int RESTENNIS_IMG_MENURT02				= 77;
		public const int RESTENNIS_IMG_MENURT03				= 78;
		public const int RESTENNIS_IMG_BALL_EFFECT00		= 79;
		public const int RESTENNIS_IMG_MATCH_STR00			= 80;
		public const int RESTENNIS_IMG_MATCH_STR01			= 81;
		public const int RESTENNIS_IMG_MATCH_STR02			= 82;
		public const int RESTENNIS_IMG_MATCH_STR03			= 83;
		public const int RESTENNIS_IMG_MATCH_STR04			= 84;
		public const int RESTENNIS_IMG_MATCH_STR05			= 85;
		public const int RESTENNIS_IMG_MATCH_STR06			= 86;
		public const int RESTENNIS_IMG_MATCH_STR07			= 87;
		public const int RESTENNIS_IMG_JUDGE_POS			= 88;
		public const int RESTENNIS_IMG_BUTTON00				= 89;
		public const int RESTENNIS_IMG_BUTTON01				= 90;
		public const int RESTENNIS_IMG_ICON_TROPHY2			= 91;
		public const int RESTENNIS_IMG_TENNIS_BALL_EFF		= 92;
		public const int RESTENNIS_IMG_MATCH_SCOREBOARD		= 93;
		public const int RESTENNIS_IMG_MATCH_SCOREBOARD_ADS	= 94;
		public const int RESTENNIS_IMG_MATCH_SCOREBOARD_GET	= 95;
		public const int RESTENNIS_IMG_MATCH_BTM_BACK		= 96;
		public const int RESTENNIS_IMG_MATCH_BTM_CHARABACK	= 97;
		public const int RESTENNIS_IMG_MATCH_BTM_HEART		= 98;
		public const int RESTENNIS_IMG_MATCH_BTM_MOMENT		= 99;
		public const int RESTENNIS_IMG_MATCH_BTM_UP			= 100;
		public const int RESTENNIS_IMG_MATCH_STR08			= 101;
		public const int RESTENNIS_IMG_MATCH_SCOREBOARD2	= 102;
		public const int RESTENNIS_IMG_ICON_SHOPTOP			= 103;
		public const int RESTENNIS_IMG_MATCH_TRESURE_STR	= 104;
		public const int RESTENNIS_IMG_WND_BACK_FUKIDASHI	= 105;
		public const int RESTENNIS_IMG_WND_COAT				= 106;
		public const int RESTENNIS_IMG_WINOBJ_ELSE01		= 107;
		public const int RESTENNIS_IMG_COATINFO_COAT		= 108;
		public const int RESTENNIS_IMG_COATINFO_FEATURE		= 109;
		public const int RESTENNIS_IMG_COATINFO_ICON		= 110;
		public const int RESTENNIS_IMG_ENEMYINFO_TYPE		= 111;
		public const int RESTENNIS_IMG_GETTRESURE_BACK		= 112;
		public const int RESTENNIS_IMG_MATCHPOLICY_COURSEEVA= 113;
		public const int RESTENNIS_IMG_MATCH_NAMEBOARD		= 114;
		public const int RESTENNIS_IMG_EFF_SMOKE			= 115;
		public const int RESTENNIS_IMG_MATCH_STR09			= 116;
		public const int RESTENNIS_IMG_MATCH_STR10_0		= 117;
		public const int RESTENNIS_IMG_MATCH_STR10_1		= 118;
		public const int RESTENNIS_IMG_MATCH_STR10_2		= 119;
		public const int RESTENNIS_IMG_MATCH_STR10_number02	= 120;
		public const int RESTENNIS_IMG_ICON_CLUBACTIVITY	= 121;
		public const int RESTENNIS_IMG_ICON_CLUBACTIVITY2	= 122;
		public const int RESTENNIS_IMG_WND_ORDER			= 123;
		public const int RESTENNIS_IMG_MATCH_STR10_number03	= 124;
		public const int RESTENNIS_IMG_MATCH_STR10_number04	= 125;
		public const int RESTENNIS_IMG_MATCH_STR10_number05	= 126;
		public const int RESTENNIS_IMG_MATCH_STR10_number06	= 127;
		public const int RESTENNIS_IMG_MATCH_STR10_number07	= 128;
		public const int RESTENNIS_IMG_WINOBJ_EQUIP			= 129;
		public const int RESTENNIS_IMG_REFEREE_BODY01		= 130;
		public const int RESTENNIS_IMG_REFEREE_BODY02		= 131;
		public const int RESTENNIS_IMG_REFEREE_BODY03		= 132;
		public const int RESTENNIS_IMG_REFEREE_BODY04		= 133;
		public const int RESTENNIS_IMG_BASKET00				= 134;
		public const int RESTENNIS_IMG_BASKET01				= 135;
		public const int RESTENNIS_IMG_NET03				= 136;
		public const int RESTENNIS_IMG_WINOBJ_NOWEQUIP		= 137;
		public const int RESTENNIS_IMG_WINOBJ_EQUIPBACK		= 138;
		public const int RESTENNIS_IMG_WINOBJ_NOTDISCOVER	= 139;
		public const int RESTENNIS_IMG_WINOBJ_NOTEQUIP		= 140;
		public const int RESTENNIS_IMG_WINOBJ_SEASONREPORTBACK=141;
		public const int RESTENNIS_IMG_WINOBJ_TRAININGNOTSET = 142;
		public const int RESTENNIS_IMG_WINOBJ_LVUPOK		 = 143;
		public const int RESTENNIS_IMG_HEART				 = 144;
		public const int RESTENNIS_IMG_REPORT_BACK			 = 145;
		public const int RESTENNIS_IMG_REPORT_OBJ			 = 146;
		public const int RESTENNIS_IMG_WINOBJ_ELSE02_2		 = 147;
		public const int RESTENNIS_IMG_CORN02				 = 148;
		public const int RESTENNIS_IMG_WINOBJ_UPDOWN		 = 149;
		public const int RESTENNIS_IMG_WINOBJ_EQUIP_RANK	 = 150;
		public const int RESTENNIS_IMG_WINOBJ_EQUIP_STR		 = 151;
		public const int RESTENNIS_IMG_FUKIDASHI00		 = 152;
		public const int RESTENNIS_IMG_FUKIDASHI01		 = 153;
		public const int RESTENNIS_IMG_FUKIDASHI02		 = 154;
		public const int RESTENNIS_IMG_FUKIDASHI03		 = 155;
		public const int RESTENNIS_IMG_FUKIDASHI04		 = 156;
		public const int RESTENNIS_IMG_FUKIDASHI05		 = 157;
		public const int RESTENNIS_IMG_FUKIDASHI06		 = 158;
		public const int RESTENNIS_IMG_FUKIDASHI07		 = 159;
		public const int RESTENNIS_IMG_FUKIDASHI08		 = 160;
		public const int RESTENNIS_IMG_FUKIDASHI09		 = 161;
		public const int RESTENNIS_IMG_MATCH_BTM_STR00	 = 165;
		public const int RESTENNIS_IMG_MATCH_BTM_STR01	 = 166;
		public const int RESTENNIS_IMG_MATCH_STADIUM_STR00	 = 167;
		public const int RESTENNIS_IMG_MATCH_STADIUM_STR01	 = 168;
		public const int RESTENNIS_IMG_WINOBJ_PT	 = 169;
		public const int RESTENNIS_IMG_MATCH_MEGAPHONE	 = 170;
		public const int RESTENNIS_IMG_WINOBJ_BELONGINGS	 = 171;
		public const int RESTENNIS_IMG_PRACTICE_COACHMARK	 = 172;
		public const int RESTENNIS_IMG_MATCH_BTM_AURAPOINT	 = 173;
		public const int RESTENNIS_IMG_WINOBJ_CLERK06_2	 = 174;
		public const int RESTENNIS_IMG_ICON_COATINFO	 = 175;
		public const int RESTENNIS_IMG_WND_FUKIDASHIBACK_MINI	 = 176;
		public const int RESTENNIS_IMG_GP_EVENTMARK2	 = 177;
		public const int RESTENNIS_IMG_WINOBJ_PT_01	 = 178;
		public const int RESTENNIS_IMG_WINOBJ_ATO	 = 179;
		public const int RESTENNIS_IMG_WINOBJ_GRADEUPOK	 = 180;
		public const int RESTENNIS_IMG_WINOBJ_ELSE03	 = 181;
		public const int RESTENNIS_IMG_AURA02	 = 182;
		public const int RESTENNIS_IMG_ICON_MATCHPOLICY	 = 183;
		public const int RESTENNIS_IMG_WINOBJ_MATCHPOLICYSELECT	 = 184;
		public const int RESTENNIS_IMG_WINOBJ_MATCHPOLICY_HISHO	 = 185;
		public const int RESTENNIS_IMG_WINOBJ_MATCHPOLICY_FUKIDASHIBACK	 = 186;
		public const int RESTENNIS_IMG_WINOBJ_MATCHPOLICY_BAR	 = 187;
		public const int RESTENNIS_IMG_WINOBJ_MATCHPOLICY_STR	 = 188;
		public const int RESTENNIS_IMG_WINOBJ_BATU	 = 189;
		public const int RESTENNIS_IMG_WINOBJ_MATCHPOLICY_OBJ	 = 190;
		public const int RESTENNIS_IMG_FUKIDASHI_BACK2	 = 191;
		public const int RESTENNIS_IMG_WINOBJ_WARNINGMARK	 = 192;
		public const int RESTENNIS_IMG_MATCH_STR10_3	 = 193;

		/// <summary>
		/// Indexes into resTennis_.seb. This numbering is separate from the image ids above, so one
		/// picture has a different number in each: FUKIDASHI_BACK is image 2 but sprite set 5.
		/// </summary>
		public const int RESTENNIS_SEB_FUKIDASHI_BACK	 	= 5;
		public const int RESTENNIS_SEB_TENNIS_BALL4		 	= 8;
		public const int RESTENNIS_SEB_NET00			 	= 10;
		public const int RESTENNIS_SEB_NET01			 	= 11;
		public const int RESTENNIS_SEB_NET02			 	= 12;
		public const int RESTENNIS_SEB_SHADOW			 	= 23;
		public const int RESTENNIS_SEB_ICON_TROPHY		 	= 24;
		public const int RESTENNIS_SEB_ICON_RANK		 	= 25;
		public const int RESTENNIS_SEB_WND_MARK00		 	= 28;
		public const int RESTENNIS_SEB_STR_PARAM01		 	= 29;
		public const int RESTENNIS_SEB_STR_PARAM02		 	= 30;
		public const int RESTENNIS_SEB_KUSUDAMA				= 31;
		public const int RESTENNIS_SEB_KT_EF				= 32;
		public const int RESTENNIS_SEB_EF_SHOOT				= 33;
		public const int RESTENNIS_SEB_CHARA_PRESIDENT_TATI	= 34;
		public const int RESTENNIS_SEB_CHARA_PRESIDENT_WALK	= 35;
		public const int RESTENNIS_SEB_CHARA_PRESIDENT_PASS	= 36;
		public const int RESTENNIS_SEB_CHARA_PRESIDENT_APPLAUSE	= 37;
		public const int RESTENNIS_SEB_CHARA_PRESIDENT_CHEER	= 38;
		public const int RESTENNIS_SEB_CHARA_PRESIDENT_SAD	= 39;
		public const int RESTENNIS_SEB_ICON_RESEARCH		= 40;
		public const int RESTENNIS_SEB_MONSTERM00			= 41;
		public const int RESTENNIS_SEB_SHADOW00				= 42;
		public const int RESTENNIS_SEB_CORN					= 43;
		public const int RESTENNIS_SEB_WINOBJ_ELSE00		= 44;
		public const int RESTENNIS_SEB_CHARA_KUMAX			= 45;
		public const int RESTENNIS_SEB_STR_ELEVATIONOK		= 46;
		public const int RESTENNIS_SEB_AURA00				= 47;
		public const int RESTENNIS_SEB_AURA01				= 48;
		public const int RESTENNIS_SEB_AURA10				= 49;
		public const int RESTENNIS_SEB_COAT_BOARD			= 50;
		public const int RESTENNIS_SEB_CORN01				= 51;
		public const int RESTENNIS_SEB_STR_SATISFYLVUP		= 52;
		public const int RESTENNIS_SEB_HELICOPTER_MOVE00	= 54;
		public const int RESTENNIS_SEB_HELICOPTER_MOVE01	= 55;
		public const int RESTENNIS_SEB_HELICOPTER_MOVE02	= 56;
		public const int RESTENNIS_SEB_HELICOPTER_MOVE03	= 57;
		public const int RESTENNIS_SEB_HELICOPTER_SHADOW	= 58;
		public const int RESTENNIS_SEB_EFF_UP				= 59;
		public const int RESTENNIS_SEB_WINOBJ_ELSE02		= 60;
		public const int RESTENNIS_SEB_REFEREE_FACE00		= 61;
		public const int RESTENNIS_SEB_REFEREE_BODY00		= 62;
		public const int RESTENNIS_SEB_REFEREE_CHAIR00		= 63;
		public const int RESTENNIS_SEB_BALL_EFFECT00		= 64;
		public const int RESTENNIS_SEB_MATCH_STR00			= 65;
		public const int RESTENNIS_SEB_MATCH_STR01			= 66;
		public const int RESTENNIS_SEB_MATCH_STR02			= 67;
		public const int RESTENNIS_SEB_MATCH_STR03			= 68;
		public const int RESTENNIS_SEB_MATCH_STR04			= 69;
		public const int RESTENNIS_SEB_MATCH_STR05			= 70;
		public const int RESTENNIS_SEB_MATCH_STR06			= 71;
		public const int RESTENNIS_SEB_MATCH_STR07			= 72;
		public const int RESTENNIS_SEB_JUDGE_POS			= 73;
		public const int RESTENNIS_SEB_CHARA_ASSOCIATION_TATI	= 74;
		public const int RESTENNIS_SEB_CHARA_ASSOCIATION_APPLAUSE= 75;
		public const int RESTENNIS_SEB_CHARA_ASSOCIATION_PASS	= 76;
		public const int RESTENNIS_SEB_ICON_TROPHY2				= 77;
		public const int RESTENNIS_SEB_TENNIS_BALL_EFF			= 78;
		public const int RESTENNIS_SEB_MATCH_STR08			= 79;
		public const int RESTENNIS_SEB_WINOBJ_ELSE01		= 80;
		public const int RESTENNIS_SEB_ENEMYINFO_TYPE		= 81;
		public const int RESTENNIS_SEB_MATCHPOLICY_COURSEEVA= 82;
		public const int RESTENNIS_SEB_EFF_SMOKE			= 83;
		public const int RESTENNIS_SEB_MATCH_STR09			= 84;
		public const int RESTENNIS_SEB_MATCH_STR10_0		= 85;
		public const int RESTENNIS_SEB_MATCH_STR10_1		= 86;
		public const int RESTENNIS_SEB_MATCH_STR10_2		= 87;
		public const int RESTENNIS_SEB_MATCH_STR10_number02	= 88;
		public const int RESTENNIS_SEB_BASKET00				= 89;
		public const int RESTENNIS_SEB_BASKET01				= 90;
		public const int RESTENNIS_SEB_NET03				= 91;
		public const int RESTENNIS_SEB_CORN02				= 92;
		public const int RESTENNIS_SEB_WINOBJ_UPDOWN		= 93;
		public const int RESTENNIS_SEB_WINOBJ_EQUIP_RANK	= 94;
		public const int RESTENNIS_SEB_WINOBJ_EQUIP_STR		= 95;
		public const int RESTENNIS_SEB_FUKIDASHI00		 	= 96;
		public const int RESTENNIS_SEB_FUKIDASHI01		 	= 97;
		public const int RESTENNIS_SEB_FUKIDASHI02		 	= 98;
		public const int RESTENNIS_SEB_FUKIDASHI03		 	= 99;
		public const int RESTENNIS_SEB_FUKIDASHI04		 	= 100;
		public const int RESTENNIS_SEB_FUKIDASHI05		 	= 101;
		public const int RESTENNIS_SEB_FUKIDASHI06		 	= 102;
		public const int RESTENNIS_SEB_FUKIDASHI07		 	= 103;
		public const int RESTENNIS_SEB_FUKIDASHI08		 	= 104;
		public const int RESTENNIS_SEB_FUKIDASHI09		 	= 105;
		public const int RESTENNIS_SEB_MATCH_BTM_STR01	 	= 110;
		public const int RESTENNIS_SEB_MATCH_STR10_number03	= 111;
		public const int RESTENNIS_SEB_MATCH_STR10_number04	= 112;
		public const int RESTENNIS_SEB_MATCH_STR10_number05	= 113;
		public const int RESTENNIS_SEB_MATCH_STR10_number06	= 114;
		public const int RESTENNIS_SEB_MATCH_STR10_number07	= 115;
		public const int RESTENNIS_SEB_PRACTICE_COACHMARK	= 120;
		public const int RESTENNIS_SEB_MATCH_BTM_AURAPOINT = 121;
		public const int RESTENNIS_SEB_WND_FUKIDASHIBACK_MINI = 122;
		public const int RESTENNIS_SEB_GP_EVENTMARK2 = 123;
		public const int RESTENNIS_SEB_AURA02 = 124;
		public const int RESTENNIS_SEB_WINOBJ_MATCHPOLICYSELECT = 125;
		public const int RESTENNIS_SEB_WINOBJ_MATCHPOLICY_STR = 126;
		public const int RESTENNIS_SEB_MATCH_STR10_3	 	= 127;

		/// <summary>
		/// The club, body-part, racket, bag and effect resources each start their own numbering at
		/// 0. Equal values in different groups refer to different resources and never clash.
		/// </summary>
		public const int RESTENNISCLUB_IMG_COATLINE00		= 0;
		public const int RESTENNISCLUB_SEB_COATLINE00		= 0;
		public const int RESTENNIS_SEB_BODY_LOWER_MOVE_TOP00L= 0;
		public const int RESTENNIS_SEB_BODY_LOWER_SETUP_UP 	= 4;
		public const int RESTENNIS_SEB_BODY_LOWER_SWING_UP 	= 8;
		public const int RESTENNIS_SEB_BODY_LOWER_SWING_BACK_UP = 12;
		public const int RESTENNIS_SEB_BODY_LOWER_SWING_SMASH_UP= 16;
		public const int RESTENNIS_SEB_BODY_LOWER_SETUPSERVE_UP	= 20;
		public const int RESTENNIS_SEB_BODY_LOWER_RUN_UP		= 24;
		public const int RESTENNIS_SEB_BODY_LOWER_CHEER_UP	 	= 28;
		public const int RESTENNIS_SEB_BODY_LOWER_PUTBAG_UP	 	= 32;
		public const int RESTENNIS_SEB_BODY_LOWER_DOWN_UP	 	= 36;
		public const int RESTENNIS_SEB_BODY_UPPER_MOVE_TOP00U	= 0;
		public const int RESTENNIS_SEB_BODY_UPPER_SETUP_UP 		= 4;
		public const int RESTENNIS_SEB_BODY_UPPER_SWING_UP 		= 8;
		public const int RESTENNIS_SEB_BODY_UPPER_SWING_BACK_UP = 12;
		public const int RESTENNIS_SEB_BODY_UPPER_SWING_SMASH_UP= 16;
		public const int RESTENNIS_SEB_BODY_UPPER_SETUPSERVE_UP	= 20;
		public const int RESTENNIS_SEB_BODY_UPPER_RUN_UP		= 24;
		public const int RESTENNIS_SEB_BODY_UPPER_CHEER_UP	 	= 28;
		public const int RESTENNIS_SEB_BODY_UPPER_PUTBAG_UP	 	= 32;
		public const int RESTENNIS_SEB_BODY_UPPER_DOWN_UP	 	= 36;
		public const int RESTENNIS_SEB_HEAD_MOVE_TOP	 	= 0	;
		public const int RESTENNIS_SEB_HEAD_SETUP_UP	 	= 4	;
		public const int RESTENNIS_SEB_HEAD_SWING_UP	 	= 8	;
		public const int RESTENNIS_SEB_HEAD_SWING_BACK_UP	= 12;
		public const int RESTENNIS_SEB_HEAD_SWING_SMASH_UP	= 16;
		public const int RESTENNIS_SEB_HEAD_SETUPSERVE_UP	= 20;
		public const int RESTENNIS_SEB_HEAD_RUN_UP		 	= 24;
		public const int RESTENNIS_SEB_HEAD_CHEER_UP	 	= 28;
		public const int RESTENNIS_SEB_HEAD_PUTBAG_UP	 	= 32;
		public const int RESTENNIS_SEB_HEAD_GLAD_UP		 	= 36;
		public const int RESTENNIS_SEB_HEAD_SAD_UP		 	= 40;
		public const int RESTENNIS_SEB_HEAD_DOWN_UP		 	= 44;
		public const int RESTENNISRACKET_SEB_MOVE_UP		= 0;
		public const int RESTENNISRACKET_SEB_SETUP_UP		= 4;
		public const int RESTENNISRACKET_SEB_SWING_UP		= 8;
		public const int RESTENNISRACKET_SEB_SWING_BACK_UP	= 12;
		public const int RESTENNISRACKET_SEB_SWING_SMASH_UP	= 16;
		public const int RESTENNISRACKET_SEB_SETUPSERVE_UP	= 20;
		public const int RESTENNISRACKET_SEB_DOWN_UP		= 24;
		public const int RESTENNISBAG_SEB_MOVE_UP			= 0;
		public const int RESTENNISBAG_SEB_PUTBAG_UP			= 4;
		public const int RESTENNISBAG_SEB_HANDLE			= 8;
		public const int RESTENNISEFFECT_IMG_EFFECT_SWING00	= 0;
		public const int RESTENNISEFFECT_SEB_EFFECT_SWING00	= 0;

		/// <summary>
		/// Ids for the human resource's images and sprite sets. The sprite ids mostly step by 4,
		/// but from RESHUMAN_SEB_FRONT (80) the spacing changes, so each value must be read as
		/// written.
		/// </summary>
		public const int RESHUMAN_IMG_PLAYER00		= 0;
		public const int RESHUMAN_IMG_PLAYER01		= 1;
		public const int RESHUMAN_SEB_DOWN			= 0;
		public const int RESHUMAN_SEB_GOALGLAD0		= 4;
		public const int RESHUMAN_SEB_GOALGLAD1		= 8;
		public const int RESHUMAN_SEB_GOALGLAD2		= 12;
		public const int RESHUMAN_SEB_GOALSAD		= 16;
		public const int RESHUMAN_SEB_HEAD			= 20;
		public const int RESHUMAN_SEB_KICK			= 24;
		public const int RESHUMAN_SEB_RUN			= 28;
		public const int RESHUMAN_SEB_SLIDING		= 32;
		public const int RESHUMAN_SEB_THROWIN		= 36;
		public const int RESHUMAN_SEB_TRAP1			= 40;
		public const int RESHUMAN_SEB_TRAP2			= 44;
		public const int RESHUMAN_SEB_VOLLEY		= 48;
		public const int RESHUMAN_SEB_WALK			= 52;
		public const int RESHUMAN_SEB_SAVING		= 56;
		public const int RESHUMAN_SEB_GK_KICK		= 60;
		public const int RESHUMAN_SEB_GK_GOALGLAD0	= 64;
		public const int RESHUMAN_SEB_GK_RUN		= 68;
		public const int RESHUMAN_SEB_GK_GOALSAD	= 72;
		public const int RESHUMAN_SEB_GK_DOWN		= 76;
		public const int RESHUMAN_SEB_FRONT			= 80;
		public const int RESHUMAN_SEB_GOALGLAD0_SV	= 81;
		public const int RESHUMAN_SEB_SLIP			= 85;
		public const int RESHUMAN_SEB_THROWIN_SV	= 89;
		public const int RESHUMANHEAD_SEB_FACE		= 0;

		/// <summary>
		/// Indexes into resCom_.img. The list is not in numeric order: the block from 286 to 294
		/// further down sits between values that are already defined here.
		/// </summary>
		public const int RESCOM_IMG_GRASS00					= 0;
		public const int RESCOM_IMG_GRASS01	 				= 1;
		public const int RESCOM_IMG_BALL00	 					= 2;
		public const int RESCOM_IMG_EF_SHOOT				 	= 9;
		public const int RESCOM_IMG_EF_SLIDING			 		= 10;
		public const int RESCOM_IMG_MENU					 	= 25;
		public const int RESCOM_IMG_TOP_BAR						= 26;
		public const int RESCOM_IMG_ARROW00						= 27;
		public const int RESCOM_IMG_WND_BACK						= 28;
		public const int RESCOM_IMG_WND_BAR						= 29;
		public const int RESCOM_IMG_WND_CONNER					= 30;
		public const int RESCOM_IMG_WND_POINT					= 31;
		public const int RESCOM_IMG_TOP_BAR_SOCCER				= 32;
		public const int RESCOM_IMG_UNIFORM						= 33;
		public const int RESCOM_IMG_TIME_GRASS					= 35;
		public const int RESCOM_IMG_TIME_MESSAGE				= 37;
		public const int RESCOM_IMG_MATCHSTR					= 38;
		public const int RESCOM_IMG_CORN						= 39;
		public const int RESCOM_IMG_TIME_GROUND					= 40;
		public const int RESCOM_IMG_BUS							= 42;
		public const int RESCOM_IMG_EDIT_GRASS					= 49;
		public const int RESCOM_IMG_BUS01						= 50;
		public const int RESCOM_IMG_ICON_POSITION				= 51;
		public const int RESCOM_IMG_GAME_AURABAR				= 54;
		public const int RESCOM_IMG_GAME_AURAMAX				= 55;
		public const int RESCOM_IMG_MATCH_RANK					= 57;
		public const int RESCOM_IMG_MATCH_VS					= 58;
		public const int RESCOM_IMG_MATCH_HOMEAWAY				= 60;
		public const int RESCOM_IMG_EDIT_BUTTON					= 61;
		public const int RESCOM_IMG_CURSOR_ARROW				= 62;
		public const int RESCOM_IMG_FINGER_R					= 70;
		public const int RESCOM_IMG_FINGER_D					= 71;
		public const int RESCOM_IMG_ARROW01						= 72;
		public const int RESCOM_IMG_ARROW02						= 74;
		public const int RESCOM_IMG_RANK_GRADE					= 75;
		public const int RESCOM_IMG_AURA00						= 76;
		public const int RESCOM_IMG_HISHO_TALK					= 77;
		public const int RESCOM_IMG_CURSOR						= 80;
		public const int RESCOM_IMG_VICTORY_NAMEBACK			= 85;
		public const int RESCOM_IMG_CONFETTI					= 88;
		public const int RESCOM_IMG_FADEOUT						= 89;
		public const int RESCOM_IMG_EF_CHARGE					= 90;
		public const int RESCOM_IMG_GAME_HOWOFFENCE				= 91;
		public const int RESCOM_IMG_ICON_RESEARCH				= 94;
		public const int RESCOM_IMG_ICON_SEASON					= 95;
		public const int RESCOM_IMG_EF_LVUP						= 96;
		public const int RESCOM_IMG_ICON_TROPHY					= 97;
		public const int RESCOM_IMG_ICON_TENANTBUILD			= 98;
		public const int RESCOM_IMG_NUMBER01					= 100;
		public const int RESCOM_IMG_NUMBER02					= 101;
		public const int RESCOM_IMG_NUMBER03					= 102;
		public const int RESCOM_IMG_NUMBER05					= 103;
		public const int RESCOM_IMG_NUMBER06					= 104;
		public const int RESCOM_IMG_NUMBER08					= 105;
		public const int RESCOM_IMG_NUMBER09					= 106;
		public const int RESCOM_IMG_NUMBER10					= 107;
		public const int RESCOM_IMG_NUMBER11					= 108;
		public const int RESCOM_IMG_NUMBER12					= 109;
		public const int RESCOM_IMG_NUMBER15					= 111;
		public const int RESCOM_IMG_NUMBER17					= 113;
		public const int RESCOM_IMG_WND_ATO						= 115;
		public const int RESCOM_IMG_WND_CATEGORYICON			= 116;
		public const int RESCOM_IMG_WND_EXP						= 117;
		public const int RESCOM_IMG_WND_EXPBAR					= 118;
		public const int RESCOM_IMG_WND_MAX						= 119;
		public const int RESCOM_IMG_WND_METER					= 120;
		public const int RESCOM_IMG_WND_PHYSTR					= 122;
		public const int RESCOM_IMG_WND_POSIBACK				= 123;
		public const int RESCOM_IMG_WND_STAMEM					= 124;
		public const int RESCOM_IMG_WND_STATUSBACK				= 125;
		public const int RESCOM_IMG_WND_LV						= 126;
		public const int RESCOM_IMG_WND_METER2					= 127;
		public const int RESCOM_IMG_WND_TYPEBACK				= 128;
		public const int RESCOM_IMG_WND_ASSISTBAR				= 129;
		public const int RESCOM_IMG_WND_FUKIDASHI				= 130;
		public const int RESCOM_IMG_WND_PARSENT					= 131;
		public const int RESCOM_IMG_WND_METER01					= 132;
		public const int RESCOM_IMG_WND_NEWSLOGO				= 133;
		public const int RESCOM_IMG_WND_MENUBTMBACK				= 134;
		public const int RESCOM_IMG_MAIN_PLAYERBACK				= 136;
		public const int RESCOM_IMG_MAIN_PLAYERCURSOR00			= 137;
		public const int RESCOM_IMG_MAIN_PLAYERCURSOR01			= 138;
		public const int RESCOM_IMG_MAIN_PLAYERCURSOR02			= 139;
		public const int RESCOM_IMG_MAIN_TENANTCURSOR			= 140;
		public const int RESCOM_IMG_MAIN_BTMBAR					= 141;
		public const int RESCOM_IMG_MAIN_RESEARCHPOINT			= 143;
		public const int RESCOM_IMG_MAIN_NEXTMATCHWEEK			= 144;
		public const int RESCOM_IMG_BUILDING00					= 155;
		public const int RESCOM_IMG_BUILDING01					= 156;
		public const int RESCOM_IMG_BUILDING02					= 157;
		public const int RESCOM_IMG_DESTRUCT					= 158;
		public const int RESCOM_IMG_MATCHPRI_ASSISTBAR			= 159;
		public const int RESCOM_IMG_MATCHPRI_ASSISTUP			= 160;
		public const int RESCOM_IMG_MATCHPRI_ENEMY				= 161;
		public const int RESCOM_IMG_WND_BONUS_GET				= 163;
		public const int RESCOM_IMG_WND_BONUS_NOTGET			= 164;
		public const int RESCOM_IMG_WND_BONUS_FUKIDASHI			= 165;
		public const int RESCOM_IMG_WND_TRA_PBACK				= 167;
		public const int RESCOM_IMG_WND_MENUICON				= 168;
		public const int RESCOM_IMG_SPONSOR_CHARA				= 169;
		public const int RESCOM_IMG_WND_TENANTGETPT				= 170;
		public const int RESCOM_IMG_CHARA_PRESIDENT				= 171;
		public const int RESCOM_IMG_CHARA_HISHOKO				= 172;
		public const int RESCOM_IMG_WND_SPONSORRESULT			= 175;
		public const int RESCOM_IMG_WND_SVISOR_PT				= 176;
		public const int RESCOM_IMG_WND_PLAYERPOPULARUP			= 177;
		public const int RESCOM_IMG_WND_SPONSOR_CHECK			= 178;
		public const int RESCOM_IMG_WND_FORMATION_GET			= 179;
		public const int RESCOM_IMG_EDIT_MEMCHANGEHELP			= 180;
		public const int RESCOM_IMG_WND_NEW						= 181;
		public const int RESCOM_IMG_WND_BATTLEBACK				= 184;
		public const int RESCOM_IMG_STADIUM00					= 185;
		public const int RESCOM_IMG_STADIUM01					= 186;
		public const int RESCOM_IMG_STADIUM02					= 187;
		public const int RESCOM_IMG_WND_FINISH					= 188;
		public const int RESCOM_IMG_TROPHY						= 190;
		public const int RESCOM_IMG_SAVELOAD					= 191;
		public const int RESCOM_IMG_EXPMETER					= 192;
		public const int RESCOM_IMG_PLAYERINFOWINDOW			= 193;
		public const int RESCOM_IMG_TIREDMETER					= 194;
		public const int RESCOM_IMG_SKILLEQUIP					= 197;
		public const int RESCOM_IMG_SVISORBOARD					= 199;
		public const int RESCOM_IMG_PLANE						= 204;
		public const int RESCOM_IMG_HISTORY_BACK				= 206;
		public const int RESCOM_IMG_HISTORY_TROPHY				= 207;
		public const int RESCOM_IMG_HISTORY_ACHIEVEGETBACK		= 208;
		public const int RESCOM_IMG_KEY							= 209;
		public const int RESCOM_IMG_ICON_ITEM					= 211;
		public const int RESCOM_IMG_ICON_POSITION2				= 212;
		public const int RESCOM_IMG_STAR						= 213;
		public const int RESCOM_IMG_CHARA_PUMPKIN				= 215;
		public const int RESCOM_IMG_CHARA_WAIRO					= 216;
		public const int RESCOM_IMG_SHOP_STR					= 217;
		public const int RESCOM_IMG_TRAINING_GAGE 				= 218;
		public const int RESCOM_IMG_KT_EF						= 221;
		public const int RESCOM_IMG_KT_STRNUM					= 225;
		public const int RESCOM_IMG_ICON_SPNEGO					= 228;
		public const int RESCOM_IMG_EFF_SPONSOR					= 229;
		public const int RESCOM_IMG_FUKIDASHI_MISTAKE			= 230;
		public const int RESCOM_IMG_ICON_ALLWEB					= 231;
		public const int RESCOM_IMG_CHARA_SCOUT					= 232;
		public const int RESCOM_IMG_CHARA_AWARD					= 233;
		public const int RESCOM_IMG_CHARA_REPRESENTATION		= 234;
		public const int RESCOM_IMG_CHARA_UNIONTOP				= 238;
		public const int RESCOM_IMG_CHARA_UNIONGUARD			= 239;
		public const int RESCOM_IMG_GETMONEYBOX					= 240;
		public const int RESCOM_IMG_CONFETTI2					= 241;
		public const int RESCOM_IMG_OPL_BACK					= 242;
		public const int RESCOM_IMG_GETEXPBAR					= 244;
		public const int RESCOM_IMG_TR_EFFRECOVER				= 246;
		public const int RESCOM_IMG_TR_TIRE						= 250;
		public const int RESCOM_IMG_CHEERGAGE					= 251;
		public const int RESCOM_IMG_STR_FAN						= 252;
		public const int RESCOM_IMG_STR_POPULAR					= 253;
		public const int RESCOM_IMG_STR_UP						= 254;
		public const int RESCOM_IMG_WND_MAINSPONSOR				= 256;
		public const int RESCOM_IMG_STR_BONUS					= 257;
		public const int RESCOM_IMG_AURA01						= 261;
		public const int RESCOM_IMG_TIME_SAND					= 262;
		public const int RESCOM_IMG_TIME_SNOW					= 263;
		public const int RESCOM_IMG_GROUND_BASE04				= 264;
		public const int RESCOM_IMG_AND_FAQBACK					= 269;
		public const int RESCOM_IMG_AND_ICONAUTOSAVE			= 270;
		public const int RESCOM_IMG_AND_NOTAD					= 271;
		public const int RESCOM_IMG_EXCLAMATION_MARK00			= 272;
		public const int RESCOM_IMG_FOUNDATION					= 273;
		public const int RESCOM_IMG_AND_BTMBAR					= 280;
		public const int RESCOM_IMG_AND_STRSTAMINA				= 281;
		public const int RESCOM_IMG_AND_WORLDMAPICON00			= 282;
		public const int RESCOM_IMG_AND_WORLDMAPICON01			= 283;
		public const int RESCOM_IMG_AND_STROK					= 284;
		public const int RESCOM_IMG_AND_SALE					= 285;
		public const int RESCOM_IMG_TIME_MESSAGE01				= 296;
		public const int RESCOM_IMG_WND_TENANTGETPT01			= 297;
		public const int RESCOM_IMG_NUMBER16					= 298;
		public const int RESCOM_IMG_ICON_ITEM2					= 299;
		public const int RESCOM_IMG_WND_METER3					= 300;
		public const int RESCOM_IMG_STADIUM03					= 301;
		public const int RESCOM_IMG_STADIUM04					= 302;
		public const int RESCOM_IMG_STADIUM05					= 303;
		public const int RESCOM_IMG_STADIUM06					= 304;
		public const int RESCOM_IMG_MAIN_BTMBAR2				= 305;
		public const int RESCOM_IMG_MAIN_BTMBAR2_EXCLAMATION	= 306;
		public const int RESCOM_IMG_MAIN_BTMBAR2_METER			= 307;
		public const int RESCOM_IMG_EXPMETER2					= 308;

		public const int RESCOM_IMG_BRIRILIN_SOFUKO = 286;
		public const int RESCOM_IMG_NUM_MINI = 287;
		public const int RESCOM_IMG_NUM_BLUE = 288;
		public const int RESCOM_IMG_NUM_YELLOW_2 = 289;
		public const int RESCOM_IMG_NUM_RED = 290;
		public const int RESCOM_IMG_SCROLLARW = 291;
		public const int RESCOM_IMG_INSTALL_NEW = 292;
		public const int RESCOM_IMG_PUSHBLINK = 294;

		/// <summary>
		/// Indexes into resCom_.seb. The font argument of the number helpers is one of these ids.
		/// FontColor's 15 is RESCOM_SEB_NUMBER05 and its 51 is RESCOM_SEB_NUMBER12, and
		/// Draw_optionValue draws resCom_.seb[font] directly.
		/// </summary>
		public const int RESCOM_SEB_BALL00					= 0;
		public const int RESCOM_SEB_EF_SHOOT				= 1;
		public const int RESCOM_SEB_EF_SLIDING				= 2;
		public const int RESCOM_SEB_MENU 					= 3;
		public const int RESCOM_SEB_NUMBER01 				= 4;
		public const int RESCOM_SEB_ARROW00 				= 5;
		public const int RESCOM_SEB_WND_BACK 				= 6;
		public const int RESCOM_SEB_WND_BAR 				= 7;
		public const int RESCOM_SEB_WND_CONNER 				= 8;
		public const int RESCOM_SEB_UNIFORM 				= 9;
		public const int RESCOM_SEB_NUMBER02 				= 10;
		public const int RESCOM_SEB_NUMBER03 				= 11;
		public const int RESCOM_SEB_NUMBER04 				= 12;
		public const int RESCOM_SEB_TIME_GRASS 				= 13;
		public const int RESCOM_SEB_TIME_GROUND 			= 14;
		public const int RESCOM_SEB_NUMBER05 				= 15;
		public const int RESCOM_SEB_MATCHSTR 				= 16;
		public const int RESCOM_SEB_CORN 					= 17;
		public const int RESCOM_SEB_BUS 					= 18;
		public const int RESCOM_SEB_EDIT_GRASS 				= 19;
		public const int RESCOM_SEB_BUS01 					= 20;
		public const int RESCOM_SEB_ICON_POSITION 			= 21;
		public const int RESCOM_SEB_MATCH_HOMEAWAY 			= 22;
		public const int RESCOM_SEB_CURSOR_ARROW 			= 23;
		public const int RESCOM_SEB_FINGER_R 				= 24;
		public const int RESCOM_SEB_FINGER_L 				= 25;
		public const int RESCOM_SEB_FINGER_D 				= 26;
		public const int RESCOM_SEB_ARROW01 				= 27;
		public const int RESCOM_SEB_ARROW02 				= 28;
		public const int RESCOM_SEB_RANK_GRADE 				= 29;
		public const int RESCOM_SEB_NUMBER06 				= 30;
		public const int RESCOM_SEB_NUMBER07 				= 31;
		public const int RESCOM_SEB_AURA00 					= 32;
		public const int RESCOM_SEB_CONFETTI 				= 33;
		public const int RESCOM_SEB_WND_CATEGORYICON 		= 34;
		public const int RESCOM_SEB_WND_PHYICON 			= 35;
		public const int RESCOM_SEB_WND_PHYSTR 				= 36;
		public const int RESCOM_SEB_WND_EXP 				= 37;
		public const int RESCOM_SEB_MAIN_TENANTCURSOR 		= 38;
		public const int RESCOM_SEB_NUMBER08 				= 39;
		public const int RESCOM_SEB_NUMBER09 				= 40;
		public const int RESCOM_SEB_EF_CHARGE 				= 41;
		public const int RESCOM_SEB_NUMBER10 				= 42;
		public const int RESCOM_SEB_ICON_RESEARCH 			= 43;
		public const int RESCOM_SEB_ICON_SEASON 			= 44;
		public const int RESCOM_SEB_BUILDING00 				= 45;
		public const int RESCOM_SEB_BUILDING01 				= 46;
		public const int RESCOM_SEB_BUILDING02 				= 47;
		public const int RESCOM_SEB_DESTRUCT 				= 48;
		public const int RESCOM_SEB_NUMBER11 				= 49;
		public const int RESCOM_SEB_WND_PARSENT 			= 50;
		public const int RESCOM_SEB_NUMBER12 				= 51;
		public const int RESCOM_SEB_WND_TRA_PBACK 			= 52;
		public const int RESCOM_SEB_WND_MENUICON 			= 53;
		public const int RESCOM_SEB_EF_LVUP 				= 54;
		public const int RESCOM_SEB_ICON_TROPHY 			= 55;
		public const int RESCOM_SEB_ICON_TROPHY_NEW 		= 56;
		public const int RESCOM_SEB_CHARA 					= 57;
		public const int RESCOM_SEB_WND_SPONSORRESULT 		= 58;
		public const int RESCOM_SEB_WND_NEW 				= 59;
		public const int RESCOM_SEB_STADIUM00 				= 60;
		public const int RESCOM_SEB_STADIUM01 				= 61;
		public const int RESCOM_SEB_STADIUM02 				= 62;
		public const int RESCOM_SEB_NUMBER13 				= 63;
		public const int RESCOM_SEB_NUMBER14 				= 64;
		public const int RESCOM_SEB_NUMBER15 				= 65;
		public const int RESCOM_SEB_TROPHY 					= 66;
		public const int RESCOM_SEB_PLAYERINFOWINDOW		= 67;
		public const int RESCOM_SEB_SKILLEQUIP				= 68;
		public const int RESCOM_SEB_HISTORY_BACK			= 69;
		public const int RESCOM_SEB_HISTORY_TROPHY			= 70;
		public const int RESCOM_SEB_STAR = 71;
		public const int RESCOM_SEB_CHARA_PUMPKIN = 72;
		public const int RESCOM_SEB_CHARA_WAIRO = 73;
		public const int RESCOM_SEB_CHARA_SCOUT = 74;
		public const int RESCOM_SEB_CHARA_AWARD00 = 75;
		public const int RESCOM_SEB_CHARA_AWARD01 = 76;
		public const int RESCOM_SEB_CHARA_AWARD02 = 77;
		public const int RESCOM_SEB_CHARA_REPRESENTATION = 78;
		public const int RESCOM_SEB_CHARA_UNIONTOP = 79;
		public const int RESCOM_SEB_CHARA_UNIONGUARD = 80;
		public const int RESCOM_SEB_TRAINING_GAGE = 81;
		public const int RESCOM_SEB_KT_EF = 82;
		public const int RESCOM_SEB_KT_STRNUM = 83;
		public const int RESCOM_SEB_EFF_SPONSOR = 84;
		public const int RESCOM_SEB_FUKIDASHI_MISTAKE = 85;
		public const int RESCOM_SEB_ICON_ALLWEB = 86;
		public const int RESCOM_SEB_GETEXPBAR = 87;
		public const int RESCOM_SEB_TR_EFFRECOVER = 88;
		public const int RESCOM_SEB_TR_TIRE = 89;
		public const int RESCOM_SEB_AURA01 = 90;
		public const int RESCOM_SEB_GROUND_BASE04 = 91;
		public const int RESCOM_SEB_AND_ICONAUTOSAVE = 92;
		public const int RESCOM_SEB_BRIRILIN_WAIT = 93;
		public const int RESCOM_SEB_SOFUKO_WAIT = 94;
		public const int RESCOM_SEB_NUM_MINI_YELLOW = 95;
		public const int RESCOM_SEB_NUM_MINI_GREEN = 96;
		public const int RESCOM_SEB_NUM_MINI_RED = 97;
		public const int RESCOM_SEB_NUM_YELLOW_2 = 98;
		public const int RESCOM_SEB_NUM_BLUE = 99;
		public const int RESCOM_SEB_NUM_RED = 100;
		public const int RESCOM_SEB_SCROLL_ARROW = 101;
		public const int RESCOM_SEB_NEW = 102;
		public const int RESCOM_SEB_PUSHBLINK_2 = 103;
		public const int RESCOM_SEB_NUMBER16 = 104;
		public const int RESCOM_SEB_NUMBER17 = 105;
		public const int RESCOM_SEB_STADIUM03					= 106;
		public const int RESCOM_SEB_STADIUM04					= 107;
		public const int RESCOM_SEB_STADIUM05					= 108;
		public const int RESCOM_SEB_STADIUM06					= 109;

		/// <summary>
		/// Indexes into resCom2_'s images and, further down, its sprite sets, which are numbered
		/// separately.
		/// </summary>
		public const int RESCOM2_IMG_STR_TIRED			= 1;
		public const int RESCOM2_IMG_STR_INJURY			= 2;
		public const int RESCOM2_IMG_EF_SWEAT			= 4;
		public const int RESCOM2_IMG_EFFECT00			= 8;
		public const int RESCOM2_IMG_EXCLAMATION_MARK00	= 9;
		public const int RESCOM2_IMG_GET                = 10;
        public const int RESCOM2_IMG_STR_TEAM           = 11;
		public const int RESCOM2_IMG_EFFECT01			= 12;
		public const int RESCOM2_IMG_EFFECT02			= 13;

		public const int RESCOM2_IMG_WM_CLOUD			= 50;
		public const int RESCOM2_IMG_WM_FLAG00			= 51;
		public const int RESCOM2_IMG_WM_TRESURE			= 53;
		public const int RESCOM2_IMG_WM_FLAG01			= 54;
		public const int RESCOM2_IMG_WM_TRESURE2		= 55;

		public const int RESCOM2_SEB_EF_SWEAT		= 0;
		public const int RESCOM2_SEB_EFFECT00		= 1;
		public const int RESCOM2_SEB_EFFECT01		= 2;
		public const int RESCOM2_SEB_EFFECT02		= 3;
		public const int RESCOM2_SEB_WM_CLOUD				= 4;
		public const int RESCOM2_SEB_WM_TRESURE				= 5;
		public const int RESCOM2_SEB_WM_TRESURE2			= 6;

		/// <summary>
		/// Indexes into resEvent_. Image and sprite-set ids are numbered separately here too.
		/// </summary>
		public const int	RESEVENT_IMG_CHARA00				= 3;
		public const int	RESEVENT_IMG_CHARA01				= 4;
		public const int	RESEVENT_IMG_SPONSORBACK			= 7;
		public const int	RESEVENT_IMG_BACKMINI				= 8;
		public const int	RESEVENT_IMG_FANBACK				= 10;
		public const int	RESEVENT_IMG_EVENT_BACK03			= 30;
		public const int	RESEVENT_IMG_EVENT_BACK04			= 31;
		public const int	RESEVENT_IMG_EVENT_BACK05			= 32;
		public const int	RESEVENT_IMG_EVENT_BACK06			= 33;
		public const int	RESEVENT_IMG_CONFETTI				= 34;
		public const int	RESEVENT_IMG_EVENT_BACK07			= 35;
		public const int	RESEVENT_IMG_EVENT_BACK06_CAMERAMAN	= 36;
		public const int	RESEVENT_IMG_EVENT_BACK06_EFF00		= 37;
		public const int	RESEVENT_IMG_EVENT_BACK06_EFF01		= 38;
		public const int	RESEVENT_IMG_EVENT_BACK06_CONFETTI	= 39;
		public const int	RESEVENT_IMG_EVENT_BACK06_LIGHT		= 40;

		public const int	RESEVENT_SEB_CHARA00				= 0;
		public const int	RESEVENT_SEB_CHARA01				= 1;
		public const int				RESEVENT_SEB_CONFETTI			= 2;
		public const int				RESEVENT_SEB_EVENT_BACK06_EFF00	= 3;
		public const int				RESEVENT_SEB_EVENT_BACK06_EFF01	= 4;
		public const int				RESEVENT_SEB_EVENT_BACK06_CONFETTI	= 5;

		/// <summary>
		/// Indexes into resParade_, used in the same way.
		/// </summary>
		public const int	RESPARADE_IMG_CHARA00				= 0;
		public const int	RESPARADE_IMG_CHARA10				= 1;
		public const int	RESPARADE_IMG_ARCH					= 2;
		public const int	RESPARADE_IMG_CAR					= 3;
		public const int	RESPARADE_IMG_BUS					= 4;
		public const int	RESPARADE_IMG_BACK00				= 5;
		public const int	RESPARADE_IMG_PEOPLE00				= 6;
		public const int	RESPARADE_IMG_CONFETTI				= 7;
		public const int	RESPARADE_IMG_SIGNBOARD				= 8;

		public const int	RESPARADE_SEB_CHARA00_WALKL			= 0;
		public const int	RESPARADE_SEB_CHARA00_FACEL			= 1;
		public const int	RESPARADE_SEB_CHARA10_WALKL			= 2;
		public const int	RESPARADE_SEB_CHARA10_FACEL			= 3;
		public const int	RESPARADE_SEB_ARCH					= 4;
		public const int	RESPARADE_SEB_CAR					= 5;
		public const int	RESPARADE_SEB_BUS					= 6;
		public const int	RESPARADE_SEB_CONFETTI				= 7;

		/// <summary>
		/// Sound ids. PlayBgm, PlaySe and PlayJingle take one of these and store it.
		/// </summary>
		public const int RESSOUND_SND_SE_LEVELUP = 0;
		public const int RESSOUND_SND_SE_KIRAN1 = 1;
		public const int RESSOUND_SND_SE_KIRAN2 = 2;
		public const int RESSOUND_SND_SE_MISS = 3;
		public const int RESSOUND_SND_06DECIDE = 4;
		public const int RESSOUND_SND_SE_BU = 5;
		public const int RESSOUND_SND_SE_PINGPONG = 6;
		public const int RESSOUND_SND_SE_AURA = 7;
		public const int RESSOUND_SND_SE_DESTRUCT = 8;
		public const int RESSOUND_SND_SE_PURIN_A = 9;
		public const int RESSOUND_SND_SE_KANSEIA = 10;
		public const int RESSOUND_SND_SE_KICKA1 = 11;
		public const int RESSOUND_SND_SE_KICKA2 = 12;
		public const int RESSOUND_SND_SE_KICKA3 = 13;
		public const int RESSOUND_SND_BGM_FORMATION = 14;
		public const int RESSOUND_SND_BGM_MAIN = 15;
		public const int RESSOUND_SND_BGM_MATCH_FINAL = 16;
		public const int RESSOUND_SND_BGM_MATCH_FINAL_DEUCE = 17;
		public const int RESSOUND_SND_BGM_MATCH_NORMAL = 18;
		public const int RESSOUND_SND_BGM_MATCH_NORMAL_DEUCE = 19;
		public const int RESSOUND_SND_BGM_TITLE = 20;
		public const int RESSOUND_SND_BGM_UKIUKI = 21;
		public const int RESSOUND_SND_JINGLE_FANFARE = 22;
		public const int RESSOUND_SND_JINGLE_HAPPY = 23;
		public const int RESSOUND_SND_JINGLE_SAD = 24;
		public const int RESSOUND_SND_SE_APPLAUSE = 25;
		public const int RESSOUND_SND_SE_SHOT_DROP = 26;
		public const int RESSOUND_SND_SE_SHOT_HARD = 27;
		public const int RESSOUND_SND_SE_SHOT_MAX = 28;
		public const int RESSOUND_SND_SE_SHOT_MISS = 29;
		public const int RESSOUND_SND_SE_SHOT_NET = 30;
		public const int RESSOUND_SND_SE_SHOT_SOFT = 31;


		/// <summary>
		/// Soft-key labels. IsPushSoftLabel compares one of these with the canvas's softKey_, and
		/// SOFT_NONE (0) means no key.
		/// </summary>
		public const int SOFT_NONE	= 0;
		public const int SOFT_END	= 1;
		public const int SOFT_MODORU	= 2;
		public const int SOFT_SAVE	= 3;
		public const int SOFT_MENU	= 4;
		public const int SOFT_MY	= 5;
		public const int SOFT_HIGH_RANK	= 6;
		public const int SOFT_SITE	= 7;
		public const int SOFT_CHANGE	= 8;
		public const int SOFT_REMOVE	= 9;
		public const int SOFT_EXPLAIN	= 10;
		public const int SOFT_DESTRUCT	= 11;
		public const int SOFT_BENCH	= 12;
		public const int SOFT_EDIT	= 13;
		public const int SOFT_PRINT	= 14;
		public const int SOFT_DEBUG	= 15;
		public const int SOFT_TIME	= 16;
		public const int SOFT_ALLDISP	= 17;
		public const int SOFT_COMBI	= 18;
		public const int SOFT_ABSTENTION	= 19;
		public const int SOFT_SKIP	= 20;
		public const int SOFT_SKILL	= 21;
		public const int SOFT_LIST	= 22;
		public const int SOFT_TERM	= 23;
		public const int SOFT_DECIDE	= 24;
		public const int SOFT_RENAME	= 25;
		public const int SOFT_UPDATE	= 26;
		public const int SOFT_INFO	= 27;
		public const int SOFT_DIRECT	= 28;
		public const int SOFT_NEXT	= 29;
		public const int SOFT_AUTO	= 30;
		public const int SOFT_EQUIP	= 31;
		public const int SOFT_GET	= 32;
		public const int SOFT_JUMP	= 33;
		public const int SOFT_GUEST	= 34;
		public const int SOFT_P_BASE	= 35;
		public const int SOFT_P_TENNIS	= 36;
		public const int SOFT_CHASE	= 37;
		public const int SOFT_RULE	= 38;
		public const int SOFT_CLOSE	= 39;


		/// <summary>
		/// SYSSAVEP_END is 0, so the system save uses no int-array slots. Each _END further down is
		/// one past the last index of its group, that is, the number of slots in it.
		/// </summary>
		public const int SYSSAVEP_END				= 0;
		/// <summary>
		/// Indexes into sysSave_.ints. SaveGame writes SYSSAVEI_CURRENT_SAVE and a slot's date.
		/// LoadSysSave sets the BGM and SE levels, which run from 0 to VOLUME_MAX.
		/// </summary>
		public const int SYSSAVEI_VER				= 0;
		public const int SYSSAVEI_SAVEVERSION		= 1;
		public const int SYSSAVEI_FLAG				= 2;
		public const int SYSSAVEI_DLCNT				= 3;
		public const int SYSSAVEI_BGM_LEVEL			= 4;
		public const int SYSSAVEI_SE_LEVEL			= 5;
		public const int SYSSAVEI_REGIST_WAIT		= 6;
		public const int SYSSAVEI_SAVE1_DATE		= 7;
		public const int SYSSAVEI_SAVE2_DATE		= 8;
		public const int SYSSAVEI_CURRENT_SAVE		= 9;
		public const int SYSSAVEI_OPEN_HIGHSPEED	= 10;
		public const int SYSSAVEI_TROPHY			= 11;
		public const int SYSSAVEI_PLAY_BONUS_TICKET	= 12;
		public const int SYSSAVEI_PLAY_BONUS_TIME	= 13;
		public const int SYSSAVEI_ENDING			= 14;
		public const int SYSSAVEI_CLEARNUM			= 15;
		public const int SYSSAVEI_SHOW_MENU_MARKET_HISTORY	= 16;
		public const int SYSSAVEI_GO_MARKET_FLAG	 		= 17;
		public const int SYSSAVEI_FIRST_BOOT				= 18;
		public const int SYSSAVEI_BOOT_NUM					= 19;
		public const int SYSSAVEI_USER_ID					= 20;
		public const int SYSSAVEI_RESEARCH_SPEED_UP			= 21;
		public const int SYSSAVEI_CM_DELETE					= 22;
		public const int SYSSAVEI_COIN_LTARGET				= 23;
		public const int SYSSAVEI_COIN_LTARGET_USENUM		= 24;
		public const int SYSSAVEI_COIN_ITEMSHOP				= 25;
		public const int SYSSAVEI_COIN_ITEMSHOP_USENUM		= 26;
		public const int SYSSAVEI_COIN_OSKILL				= 27;
		public const int SYSSAVEI_COIN_OSKILL_USENUM		= 28;
		public const int SYSSAVEI_COIN_TRADE				= 29;
		public const int SYSSAVEI_COIN_TRADE_USENUM			= 30;
		public const int SYSSAVEI_COIN_TRAINIG				= 31;
		public const int SYSSAVEI_COIN_TRAINIG_USENUM		= 32;
		/// <summary>
		/// The auto-save dates sit at 33 and 34, away from the two manual slots at 7 and 8.
		/// SLOT_DATE maps each slot number to its own index.
		/// </summary>
		public const int SYSSAVEI_AUTO1_DATE		= 33;
		public const int SYSSAVEI_AUTO2_DATE		= 34;
		public const int SYSSAVEI_SCREEN_ORIENTATION		= 35;
		public const int SYSSAVEI_CURRENCY		= 36;
		public const int SYSSAVEI_PADMODE		= 37;
		public const int SYSSAVEI_ILLEGAL_SIGNATURE		= 38;
		public const int SYSSAVEI_T_SEV_BOOT_YE			= 39;
		public const int SYSSAVEI_T_SEV_BOOT_MO			= 40;
		public const int SYSSAVEI_T_SEV_BOOT_DA			= 41;
		public const int SYSSAVEI_T_SEV_BOOT_HO			= 42;
		public const int SYSSAVEI_T_SEV_BOOT_MI			= 43;
		public const int SYSSAVEI_T_SEV_BOOT_SE			= 44;
		public const int SYSSAVEI_T_SEV_YE			= 45;
		public const int SYSSAVEI_T_SEV_MO			= 46;
		public const int SYSSAVEI_T_SEV_DA			= 47;
		public const int SYSSAVEI_T_SEV_HO			= 48;
		public const int SYSSAVEI_T_SEV_MI			= 49;
		public const int SYSSAVEI_T_SEV_SE			= 50;
		public const int SYSSAVEI_T_SEV_DAY_WEEK			= 51;
		public const int SYSSAVEI_T_SEV_DAYNUM_MONTH			= 52;
		public const int SYSSAVEI_T_SEV_WEEK_YEAR				= 53;
		public const int SYSSAVEI_T_SEV_TIME_AVAILABLE			= 54;
		public const int SYSSAVEI_T_DEV_YE			= 55;
		public const int SYSSAVEI_T_DEV_MO			= 56;
		public const int SYSSAVEI_T_DEV_DA			= 57;
		public const int SYSSAVEI_T_DEV_HO			= 58;
		public const int SYSSAVEI_T_DEV_MI			= 59;
		public const int SYSSAVEI_T_DEV_SE			= 60;
		public const int SYSSAVEI_NB_STAMINA		= 61;
		public const int SYSSAVEI_NB_RECOVER_1DAY= 62;
		public const int SYSSAVEI_NB_RECOVER_1GAME= 63;
		public const int SYSSAVEI_NB_RANK= 64;
		public const int SYSSAVEI_NB_RANK2= 65;
		public const int SYSSAVEI_NB_RANK_WEEKWIN= 66;
		public const int SYSSAVEI_NB_RANK_RANKUP= 67;
		public const int SYSSAVEI_NET_CONNECT_FLG= 68;
		public const int SYSSAVEI_UPDATE_RANK_1DAY= 69;
		public const int SYSSAVEI_WINNUM_NB_TOTAL= 70;
		public const int SYSSAVEI_FNB_TOTAL_WIN= 71;
		public const int SYSSAVEI_FNB_TOTAL_LOSE= 72;
		public const int SYSSAVEI_NB_RANKUP_BONUSEVENT= 73;
		/// <summary>
		/// Indexes into sysSave_.longs, 0 to 11, with SYSSAVEL_END at 12.
		/// </summary>
		public const int SYSSAVEL_HIGHSCORE		= 0;
		public const int SYSSAVEL_NET_HIGHSCORE	= 1;
		public const int SYSSAVEL_MONEY_HIGHSCORE	= 2;
		public const int SYSSAVEL_MONEY_NET_HIGHSCORE	= 3;
		public const int SYSSAVEL_NBWIN_HIGHSCORE	= 4;
		public const int SYSSAVEL_NBWIN_NET_HIGHSCORE	= 5;
		public const int SYSSAVEL_NB_LASTRECOVER_SECOND	= 6;
		public const int SYSSAVEL_NB_SEV_SECOND	= 7;
		public const int SYSSAVEL_NB_DEV_SECOND	= 8;
		public const int SYSSAVEL_RANK_TOP_SCORE	= 9;
		public const int SYSSAVEL_RANK_MYRANK	= 10;
		public const int SYSSAVEL_RANK_MAX	= 11;
		public const int SYSSAVEL_END				= 12;

		/// <summary>
		/// Each flag is a single bit, so they combine with | and are tested with &amp;.
		/// SYSSAVE_FLAG_CHEAT_MONEY is 16 and SYSSAVE_FLAG_CHEAT_TEAMWARP is 1048576. Bits 1 to 3
		/// have no name here.
		/// </summary>
		public const int SYSSAVE_FLAG_RES_DOWNLOADED	= (1<<0);
	    public const int SYSSAVE_FLAG_CHEAT_MONEY				= (1<<4);
	    public const int SYSSAVE_FLAG_CHEAT_RP_MANAGE			= (1<<5);
	    public const int SYSSAVE_FLAG_CHEAT_RP_TAC				= (1<<6);
	    public const int SYSSAVE_FLAG_CHEAT_RP_COIN				= (1<<7);
	    public const int SYSSAVE_FLAG_CHEAT_HIGH_SCORE			= (1<<8);
	    public const int SYSSAVE_FLAG_CHEAT_NBWIN_HIGH_SCORE	= (1<<9);
	    public const int SYSSAVE_FLAG_CHEAT_USER_ID				= (1<<10);
	    public const int SYSSAVE_FLAG_CHEAT_FRIEND_ID			= (1<<11);
	    public const int SYSSAVE_FLAG_CHEAT_FRIEND_PLAY_TIME	= (1<<12);
	    public const int SYSSAVE_FLAG_CHEAT_MATCH_SCORE1		= (1<<13);
	    public const int SYSSAVE_FLAG_CHEAT_MATCH_SCORE2		= (1<<14);
	    public const int SYSSAVE_FLAG_CHEAT_MATCH_PKSCORE1		= (1<<15);
	    public const int SYSSAVE_FLAG_CHEAT_MATCH_PKSCORE2		= (1<<16);
	    public const int SYSSAVE_FLAG_CHEAT_NBSTAMINA			= (1<<17);
	    public const int SYSSAVE_FLAG_CHEAT_FAN					= (1<<18);
	    public const int SYSSAVE_FLAG_CHEAT_TEAMRANK			= (1<<19);
	    public const int SYSSAVE_FLAG_CHEAT_TEAMWARP			= (1<<20);

		/// <summary>
		/// Indexes into sysSave_.strs. SaveGame writes the slot names and the money as decimal text
		/// into the SAVE and AUTO entries.
		/// </summary>
		public const int SYSSAVES_HIGHSCORE_NAME	= 0;
		public const int SYSSAVES_MONEY_HIGHSCORE_NAME	= 1;
		public const int SYSSAVES_SAVE1_NAME		= 2;
		public const int SYSSAVES_SAVE2_NAME		= 3;
		public const int SYSSAVES_SAVE1_MONEY		= 4;
		public const int SYSSAVES_SAVE2_MONEY		= 5;
		public const int SYSSAVES_AUTO1_NAME		= 6;
		public const int SYSSAVES_AUTO2_NAME		= 7;
		public const int SYSSAVES_AUTO1_MONEY		= 8;
		public const int SYSSAVES_AUTO2_MONEY		= 9;
		public const int SYSSAVES_ERROR				= 10;
		public const int SYSSAVES_ERROR_MATCH		= 11;
		public const int SYSSAVES_UIM				= 12;
		public const int SYSSAVES_USER_ID			= 13;
		public const int SYSSAVES_BOOT_TIMEZONE		= 14;
		public const int SYSSAVES_TIME_ZONE			= 15;
		public const int SYSSAVES_END				= 16;

		/// <summary>
		/// Indexes into sysSave_.bytes, 0 to 10.
		/// </summary>
		public const int SYSSAVEB_PLAYER_PARAM1		= 0;
		public const int SYSSAVEB_PLAYER_PARAM2		= 1;
		public const int SYSSAVEB_DISCOVER_FACEIMG		= 2;
		public const int SYSSAVEB_DISCOVER_CATEGORY		= 3;
		public const int SYSSAVEB_TENANT_LV				= 4;
		public const int SYSSAVEB_TEAM_ROUNDPLAY_WINNUM	= 5;
		public const int SYSSAVEB_TRAINING_COMBI		= 6;
		public const int SYSSAVEB_ROUNDPLAY_PARAM		= 7;
		public const int SYSSAVEB_BRIRILIN_SERVICE			= 8;
		public const int SYSSAVEB_SPONSOR_LV			= 9;
		public const int SYSSAVEB_ITEM_DISCOVER			= 10;
		public const int SYSSAVEB_END					= 11;

		public const int DATA_CHIP				= 0;
		public const int DATA_EVENT				= 1;
		public const int DATA_TALK				= 2;
		public const int DATA_FURNITURE			= 3;
		public const int DATA_FURNITURESET		= 4;
		public const int DATA_LINEUP			= 5;
		/// <summary>
		/// Indexes into save_.arys. SAVEP_EVENT_NUM holds the ids of the events that have run;
		/// ExecEvent grows it and CheckAlreadyEvent searches it.
		/// </summary>
		public const int SAVEP_EVENT_NUM		= 0;
		public const int SAVEP_EVENT_NUM1		= 1;
		public const int SAVEP_EVENT_NUM2		= 2;
		public const int SAVEP_END				= 3;
		/// <summary>
		/// Indexes into save_.ints. SaveGame reads SAVEI_YEAR and SAVEI_MONTH, and GetSeason reads
		/// the month, which it expects as 0 to 11.
		/// </summary>
		public const int SAVEI_SAVEVER				= 0;
		public const int SAVEI_YEAR					= 1;
		public const int SAVEI_MONTH				= 2;
		public const int SAVEI_WEEK					= 3;
		public const int SAVEI_TIME					= 4;
		public const int SAVEI_TIME_OLD				= 5;
		public const int SAVEI_GAMESEC				= 6;
		public const int SAVEI_FLAG					= 7;
		public const int SAVEI_RIDE_TALK_CHARA		= 8;
		public const int SAVEI_SHOTINFO				= 9;
		public const int SAVEI_QUALITY				= 10;
		public const int SAVEI_GAME_SPEED		= 11;
		public const int SAVEI_MINUTE_COUNTER		= 12;
		public const int SAVEI_GAMEMODE				= 13;
		public const int SAVEI_GO_DMARKET			= 14;
		public const int SAVEI_WINNUM_FRIEND		= 15;
		public const int SAVEI_WINNUM_NB			= 16;
		public const int SAVEI_FIRST_INSTALL_BONUS	= 17;
		public const int SAVEI_ENDING				= 18;
		public const int SAVEI_CLEARNUM				= 19;
		public const int SAVEI_END					= 20;
		/// <summary>
		/// save_.longs has one slot, the money, and save_.strs has one, the club name.
		/// </summary>
		public const int SAVEL_MONEY				= 0;
		public const int SAVEL_END					= 1;
		public const int SAVES_NAME					= 0;
        public const int SAVES_END          = 1;

		/// <summary>
		/// Indexes into save_.bytes. Ids 0 to 12 must match the positions in SavedTables. SaveClub
		/// writes the people, lots, courts and UserData under PLAYERDATA, TENANT, CLUBMANAGER and
		/// USERDATA.
		/// </summary>
		public const int SAVEB_CLUBACTIVITYDATA		= 0;
		public const int SAVEB_ITEM					= 1;
		public const int SAVEB_PLAYERDATA			= 2;
		public const int SAVEB_PRACTICECOURSEDATA	= 3;
		public const int SAVEB_SPONSORDATA			= 4;
		public const int SAVEB_TEAMDATA				= 5;
		public const int SAVEB_TENANTDATA			= 6;
		public const int SAVEB_TOURNAMENTDATA		= 7;
		public const int SAVEB_TRAININGCOMBIDATA	= 8;
		public const int SAVEB_TRAININGDATA			= 9;
		public const int SAVEB_NAMEVALUEBONUSDATA	= 10;
		public const int SAVEB_CATEGORYDATA			= 11;
		public const int SAVEB_FACEIMGDATA			= 12;
		public const int SAVEB_TENANT				= 13;
		public const int SAVEB_VECHICLE				= 14;
		public const int SAVEB_CLUBMANAGER			= 15;
		public const int SAVEB_GAMEMANAGER			= 16;
		public const int SAVEB_USERDATA				= 17;
		public const int SAVEB_CAMERA				= 18;
		public const int SAVEB_DELAY_EVENTS			= 19;
		public const int SAVEB_END					= 20;

		/// <summary>
		/// 3 * 3600 is 10800.
		/// </summary>
		public const int WEEK_SECOND			= 3*3600;
		/// <summary>
		/// Effect ids 0 to 9, with EFF_MAX (10) as the count.
		/// </summary>
		public const int EFF_SHOOT				= 0;
		public const int EFF_CHARGE				= 1;
		public const int EFF_GET_TRESURE		= 2;
		public const int EFF_TRA_UP				= 3;
		public const int EFF_TRA_LVUP			= 4;
		public const int EFF_TRA_GETEXP			= 5;
		public const int EFF_TRA_DECRETIRED		= 6;
		public const int EFF_TRA_DECRETIRED_SPOS= 7;
		public const int EFF_TRA_GETMONEY		= 8;
		public const int EFF_WIN_GETPANEL		= 9;
		public const int EFF_MAX	= 10;

		public const int GETEXP_P0_WAIT	= 0;
		public const int GETEXP_P1_APPEAR	= 1;
		public const int GETEXP_P2_WAIT	= 2;
		public const int GETEXP_P3_MWAIT	= 3;
		public const int GETEXP_P4_MANIME	= 4;
		public const int GETEXP_P5_MWAIT2	= 5;

		public const int DECRETIRED_P0_EFF1	= 0;
		public const int DECRETIRED_P0_EFF2	= 1;
		public const int DECRETIRED_P0_EFF3	= 2;
		public const int DECRETIRED_P3_MWAIT	= 3;
		public const int DECRETIRED_P4_MANIME	= 4;
		public const int DECRETIRED_P5_MWAIT2	= 5;

		public const int MANUAL_SPEXPLAINTYPE_DEUCE	= 0;
		public const int MANUAL_SPEXPLAINTYPE_GAMEPOINT	= 1;
		public const int MANUAL_SPEXPLAINTYPE_MATCHPOINT	= 2;
		public const int MANUAL_SPEXPLAINTYPE_SHOT_FLAT	= 10;
		public const int MANUAL_SPEXPLAINTYPE_SHOT_TOPSPIN	= 11;
		public const int MANUAL_SPEXPLAINTYPE_SHOT_SLICE	= 12;
		public const int MANUAL_SPEXPLAINTYPE_SHOT_DROP	= 13;
		public const int MANUAL_SPEXPLAINTYPE_SHOT_ROB	= 14;
		public const int MANUAL_SPEXPLAINTYPE_SHOT_VOLLEY	= 15;

		/// <summary>
		/// Event ids index talks_ through ExecEvent. They are not contiguous (they jump from 19 to
		/// 92 and reach 499), and talks_ is sized to the largest id in the talk file, so each id
		/// used needs its row there.
		/// </summary>
		public const int EVENT_NEWGAME	= 0;
		public const int EVENT_TEST_EVENTMSG1	= 1;
		public const int EVENT_TEST_EVENTMSG2	= 2;
		public const int EVENT_ED_1	= 3;
		public const int EVENT_ED_HIGHSCORE_1	= 4;
		public const int EVENT_ED_HIGHSCORE_2	= 5;
		public const int EVENT_ED_2	= 6;
		public const int EVENT_TRA_NOTSETP	= 10;
		public const int EVENT_FAN_NOTFANP	= 13;
		public const int EVENT_NOT_MONEY	= 14;
		public const int EVENT_JOININIG_QUEST	= 19;
		public const int EVENT_SPONSOR_FAIL	= 92;
		public const int EVENT_QUEST_WIN	= 100;
		public const int EVENT_QUEST_GO_LAST	= 101;
		public const int EVENT_QUEST_GO_NORMAL	= 102;
		public const int EVENT_ITEM_NONE	= 103;
		public const int EVENT_TENANT_BUILDLIST	= 104;
		public const int EVENT_INIT_SELECT_VACANT	= 105;
		public const int EVENT_INIT_SELECT_TENANTSTREN	= 106;
		public const int EVENT_INIT_SELECT_TEAMEDIT	= 107;
		public const int EVENT_INIT_SELECT_TRAINING	= 108;
		public const int EVENT_TENANT_STREN_ING	= 109;
		public const int EVENT_QUEST_SELECT	= 110;
		public const int EVENT_INIT_PRI_DISMISSAL1	= 111;
		public const int EVENT_INIT_PRI_DISMISSAL2	= 112;
		public const int EVENT_INIT_PRI_DISMISSAL3	= 113;
		public const int EVENT_DIS_PLAYER_M1	= 114;
		public const int EVENT_DIS_PLAYER_M2	= 115;
		public const int EVENT_DIS_PLAYER_M3	= 116;
		public const int EVENT_ACCESSION_COMPLETION	= 117;
		public const int EVENT_TEST1	= 498;
		public const int EVENT_TEST2	= 499;
		public const int EVENT_TOURNAMENT_ENTRY_SINGLE00	= 200;
		public const int EVENT_TOURNAMENT_ENTRY_DOUBLES00	= 201;
		public const int EVENT_TOURNAMENT_ENTRY_DOUBLES01	= 202;
		public const int EVENT_TOURNAMENT_ENTRY_TEAM_S00	= 203;
		public const int EVENT_TOURNAMENT_ENTRY_TEAM_D00	= 204;
		public const int EVENT_TOURNAMENT_ENTRY_TEAM_D01	= 205;
		public const int EVENT_TOURNAMENT_ENTRY_TEAM_S01	= 206;
		public const int EVENT_TOURNAMENT_ENTRY_COMMENT00	= 207;
		public const int EVENT_TOURNAMENT_ENTRY_COMMENT01	= 208;
		public const int EVENT_TOURNAMENT_ENTRY_COMMENT02	= 209;
		public const int EVENT_TOURNAMENT_ENTRY_COMMENT03	= 210;
		public const int EVENT_TOURNAMENT_ALREADY_ENTRY	= 211;
		public const int EVENT_TOURNAMENT_TEAMCOMPETITION_2_SWIN	= 212;
		public const int EVENT_TOURNAMENT_TEAMCOMPETITION_2_SLOSE	= 213;
		public const int EVENT_TOURNAMENT_TEAMCOMPETITION_3	= 214;
		public const int EVENT_SHOP_WELCOME_WAIRO	= 215;
		public const int EVENT_SHOP_YES_EVERY_TIME	= 216;
		public const int EVENT_SHOP_YES_EVERY_TIME_WAIRO	= 217;
		public const int EVENT_SPONSOR_DEVELOP_NOT_DISTRIBUTE	= 218;
		public const int EVENT_CLUBACTIVITY_ACT00	= 219;
		public const int EVENT_CLUBACTIVITY_FINISH00	= 220;
		public const int EVENT_CLUBACTIVITY_FINISH_SCOUT	= 221;
		public const int EVENT_CLUBACTIVITY_PREPARE00	= 222;
		public const int EVENT_CLUBACTIVITY_NOTADD_COATCH	= 223;
		public const int EVENT_CLUBACTIVITY_ADD_COATCH	= 224;
		public const int EVENT_CLUBACTIVITY_ADD_COATCH_COMMENT00	= 225;
		public const int EVENT_CLUBACTIVITY_ADD_COATCH_COMMENT01	= 226;
		public const int EVENT_CLUBACTIVITY_ADD_COATCH_COMMENT02	= 227;
		public const int EVENT_CLUBACTIVITY_ADD_COATCH_COMMENT03	= 228;
		public const int EVENT_TOURNAMENT_ENTRYLIST_EXIST_EMPTY	= 229;
		public const int EVENT_ELEVATIONOK_GUEST0	= 230;
		public const int EVENT_TOURNAMENTGRADEUP_NOTCLEAR	= 231;
		public const int EVENT_CLUB_EXTENSION	= 232;
		public const int EVENT_PRACTICECOUSELIST_NOT_COACHNUM	= 233;
		public const int EVENT_PARTICIPATION_CONDITIONS_ONLY_WOMAN	= 234;
		public const int EVENT_PARTICIPATION_CONDITIONS_ONLY_JUNIOR	= 235;
		public const int EVENT_PARTICIPATION_CONDITIONS_ONLY_SENIOR	= 236;
		public const int EVENT_NOTDISMISSAL_LASTONE	= 237;
		public const int EVENT_NOTDISMISSAL_HERO	= 238;
		public const int EVENT_NOTDISMISSAL_TOURNAMENT_ENTRY	= 239;
		public const int EVENT_EQUIP_ITEMNONE	= 240;
		public const int EVENT_EQUIP_ITEMNONE_ALL	= 241;
		public const int EVENT_EQUIP_NOTREMOVE	= 242;
		public const int EVENT_TRAINING_PLAYER_NOTENOUGH	= 243;
		public const int EVENT_TOURNAMENT_LOSE_FIRST	= 244;
		public const int EVENT_TOURNAMENT_LOSE	= 245;
		public const int EVENT_EXCLAMATION_MARK_APPEAR	= 246;
		public const int EVENT_EXCLAMATION_MARK_TOUCH_GUEST_00_THANKS	= 247;
		public const int EVENT_EXCLAMATION_MARK_TOUCH_GUEST_01_EXPLAIN	= 248;
		public const int EVENT_EXCLAMATION_MARK_TOUCH_COACH	= 249;
		public const int EVENT_INIT_WIN	= 250;
		public const int EVENT_INIT_LOSE1	= 251;
		public const int EVENT_INIT_LOSE3	= 252;
		public const int EVENT_INIT_EXTENSION	= 253;
		public const int EVENT_INIT_MENU_TRAINING	= 254;
		public const int EVENT_INIT_MENU_COAT_INFO	= 255;
		public const int EVENT_INIT_MENU_TENNIS_ASSOCIATION1	= 256;
		public const int EVENT_INIT_MENU_TENNIS_ASSOCIATION2	= 257;
		public const int EVENT_INIT_APPEAR_SHOP	= 258;
		public const int EVENT_INIT_DISCOVER_SPONSOR_FROM_NAMEVALUE	= 259;
		public const int EVENT_INIT_EQUIP_BAG	= 260;
		public const int EVENT_INIT_ELEVATION_OK	= 261;
		public const int EVENT_YEARREPORT	= 262;
		public const int EVENT_YEARREPORT_1_CLUB_EVA	= 263;
		public const int EVENT_YEARREPORT_2_COACH_EVA	= 264;
		public const int EVENT_YEARREPORT_3_SPONSOR_EVA	= 265;
		public const int EVENT_YEARREPORT_4_END	= 266;
		public const int EVENT_BUILD_TENANT_NONE	= 267;
		public const int EVENT_ENTRY_PLAYER_NOTENOUGH	= 268;
		public const int EVENT_NOT_RP_BUSINESS	= 269;
		public const int EVENT_NOT_RP_PRACTICE	= 270;
		public const int EVENT_NOT_RP_IDEA	= 271;
		public const int EVENT_REGIST_TOURNAMENT_ENTRY_NO1	= 272;
		public const int EVENT_REGIST_TOURNAMENT_ENTRY_NO2	= 273;
		public const int EVENT_REGIST_TOURNAMENT_ENTRY_NO3	= 274;
		public const int EVENT_INIT_RESIT_TOURNAMENT	= 275;
		public const int EVENT_SPCHARA_NOT_EQUIP	= 276;
		public const int EVENT_MEMBER_TO_SCOUT	= 277;
		public const int EVENT_SEASONEVENT_ALLACT	= 278;
		public const int EVENT_SCOUT_ABLE	= 279;
		public const int EVENT_ITEM_SOLDOUT	= 280;
		public const int EVENT_TRAINING_LVUP_ABLE	= 281;
		public const int EVENT_TRAINING_LVUP_FNISH	= 282;
		public const int EVENT_HELIPORT_LIMIT_3	= 283;
		public const int EVENT_INIT_MATCH_GETPOINT	= 284;
		public const int EVENT_INIT_MATCH_MATCHPOINT	= 285;
		public const int EVENT_INIT_BUILD_TENANT	= 286;
		public const int EVENT_CATEGORY_EXPLAIN00	= 287;
		public const int EVENT_CHANGE_MATCHPOLICY	= 307;
		public const int EVENT_INIT_DEUCE	= 308;
		public const int EVENT_INIT_USEITEM_WINDOW	= 309;
		public const int EVENT_NEWS_00_ASSOCIATION	= 310;
		public const int EVENT_NEWS_01_INIT_WIN	= 311;
		public const int EVENT_NEWS_02_VICTORY_T_F	= 312;
		public const int EVENT_NEWS_03_EXPLAIN_AURA	= 313;
		public const int EVENT_NEWS_04_EXPLAIN_TEAM_C	= 314;
		public const int EVENT_NEWS_05_EXPLAIN_TERM_T	= 315;
		public const int EVENT_NEWS_06_SCOUT_STARPLAYER	= 316;
		public const int EVENT_NEWS_07_EXPLAIN_COATINFO	= 317;
		public const int EVENT_NEWS_08_EXPLAIN_SPONSOR	= 318;
		public const int EVENT_NEWS_09_CONTRACT_SPONSOR5	= 319;
		public const int EVENT_NEWS_10_CONTRACT_ALLSPONSOR	= 320;
		public const int EVENT_NEWS_11_INIT_EXTENSION	= 321;
		public const int EVENT_NEWS_12_BUILD_PATURE	= 322;
		public const int EVENT_NEWS_13_BUILD_HELI	= 323;
		public const int EVENT_NEWS_14_MEMBER_100	= 324;
		public const int EVENT_NEWS_15_MEMBER_500	= 325;
		public const int EVENT_NEWS_16_MEMBER_1000	= 326;
		public const int EVENT_NEWS_17_VICTORY_T_D	= 327;
		public const int EVENT_NEWS_18_WIN_ALL_T	= 328;
		public const int EVENT_NEWS_19_GETTITLE_RANK1_J	= 329;
		public const int EVENT_NEWS_20_GETTITLE_RANK1_W	= 330;
		public const int EVENT_NEWS_21_GETTITLE_4BIGT	= 331;
		public const int EVENT_NEWS_22_GETTITLE_4BIGT_ALL	= 332;
		public const int EVENT_NEWS_23_PARAMOVER_STAMINA	= 333;
		public const int EVENT_NEWS_24_PARAMOVER_MENTAL	= 334;
		public const int EVENT_NEWS_25_PARAMOVER_POWER	= 335;
		public const int EVENT_NEWS_26_PARAMOVER_SPEED	= 336;
		public const int EVENT_NEWS_27_PARAMOVER_TECNIQ	= 337;
		public const int EVENT_NEWS_28_PARAMOVER_COACH	= 338;
		public const int EVENT_SHOP_SELLITEM0	= 339;
		public const int EVENT_NOT_MATCH_WHILE	= 340;
		public const int EVENT_INIT_TOURNAMENT_GRADEUP_OK	= 341;
		public const int EVENT_LATER_TOURNAMENT_GRADEUP_OK	= 342;
		public const int EVENT_INIT_EXTENSION_EXPLAIN_COATINFO	= 343;
		public const int EVENT_INIT_ELEVATION_OK2	= 344;
		public const int EVENT_NOT_EMPLOY_MAXNUM	= 345;
		public const int EVENT_NOT_EQUIPABLE	= 346;
		public const int EVENT_NONE_EQUIPABLE	= 347;
		public const int EVENT_ITEM_SELL	= 348;
		public const int EVENT_NOTSELECT_PRACTICECOURSE	= 349;
		public const int EVENT_TOUCHMETERMAX_MINIGAMESTART	= 350;
		public const int EVENT_INIT_MINIGAME	= 351;
		public const int EVENT_GUESTPRESENT_00	= 352;
		public const int EVENT_GUESTPRESENT_01	= 353;
		public const int EVENT_GUESTPRESENT_02	= 354;
		public const int EVENT_GUESTPRESENT_03	= 355;
		public const int EVENT_GUESTPRESENT_04	= 356;
		public const int EVENT_GUESTPRESENT_05	= 357;
		public const int EVENT_GUESTPRESENT_06	= 358;
		public const int EVENT_GUESTPRESENT_07	= 359;
		public const int EVENT_GUESTPRESENT_08	= 360;
		public const int EVENT_GUESTPRESENT_09	= 361;
		public const int EVENT_GUESTPRESENT_10	= 362;
		public const int EVENT_INIT_2GAME	= 363;
		public const int EVENT_INIT_CLUBACRIVITYWINDOW	= 364;
		public const int EVENT_INIT_MATCHPOLICY_TOP	= 365;
		public const int EVENT_INIT_MATCHPOLICY_CH_NORMAL	= 366;
		public const int EVENT_INIT_MATCHPOLICY_CH_RUSH	= 367;
		public const int EVENT_INIT_MATCHPOLICY_CH_DEFENCE	= 368;
		public const int EVENT_INIT_MATCHPOLICY_CH_TRICKY	= 369;
		public const int EVENT_CLUBACTIVITY_SEASON_ONE	= 370;
		public const int EVENT_CLUBACTIVITY_PRESENT_WINDOW	= 371;
		public const int EVENT_PARADE_COME_CAR	= 372;
		public const int EVENT_PARADE_COME_BUS	= 373;
		public const int EVENT_PARADE_VICTORY_TOURNAMENT	= 374;
		public const int EVENT_PARADE_RANK1_JAPAN	= 375;
		public const int EVENT_PARADE_RANK1_WORLD	= 376;
		public const int EVENT_INIT_GETBAG	= 377;
		public const int EVENT_COACH_MAX10	= 378;
		public const int EVENT_INIT_LASTSET_SERVEEXPLAIN	= 379;
		public const int EVENT_INIT_ITEMEFF_NONE	= 380;
		public const int EVENT_ABSTAIN_TOURNAMENT	= 381;
		public const int EVENT_ITEM_HAVEMAX_NOTBUY	= 382;

		public const int ENDING_YEAR	= 16;
		public const int STAY_WEEK	= 2;
		public const int EVA_MAX	= 1000;
		public const int GAMEEVA_MAX	= 100;
		/// <summary>
		/// DATA_NONE is -1, a value no zero-based index can take.
		/// </summary>
		public const int DATA_NONE			= -1;
		public const int DIRECT_UP	= 0;
		public const int DIRECT_RIGHT	= 1;
		public const int DIRECT_DOWN	= 2;
		public const int DIRECT_LEFT	= 3;
		public const int DATA_SOCCER		= 0;
		public const int DATA_TENNIS		= 1;
		public const int DATA_USERTEAM			= 0;
		public const int RESULT_OK		= 1;
		public const int RESULT_NG		= 0;
		public const int RESULT_WIN		= 1;
		public const int RESULT_LOSE	= 0;
		public const int YES		= 1;
		public const int NO				= 0;
		public const int SELECT_OK				= 99;

		public const int DATA_START				= 999;
        /// <summary>
        /// Game-object types 0 to 24.
        /// </summary>
        public const int GOBJTYPE_TENNIS	= 0;
		public const int GOBJTYPE_TENNIS_SEB_SCALE	= 1;
		public const int GOBJTYPE_TENNIS_ALPHA	= 2;
		public const int GOBJTYPE_TENNIS_IMG	= 3;
		public const int GOBJTYPE_TENNIS_PLAYER	= 4;
		public const int GOBJTYPE_TENNIS_BALLBACK	= 5;
		public const int GOBJTYPE_TENNIS_RACKET	= 6;
		public const int GOBJTYPE_TENNIS_EFFECT	= 7;
		public const int GOBJTYPE_TENNIS_TAREA_BOARD	= 8;
		public const int GOBJTYPE_TENNIS_CHECK_RECT	= 9;
		public const int GOBJTYPE_TENNIS_BALLPOWER	= 10;
		public const int GOBJTYPE_TENNIS_BALLAFTER	= 11;
		public const int GOBJTYPE_TENNISCLUB_SEB	= 12;
		public const int GOBJTYPE_TENNISCLUB_TAREA	= 13;
		public const int GOBJTYPE_TENNISCLUB_NOCKBASKET	= 14;
		public const int GOBJTYPE_MAPCHIP	= 15;
		public const int GOBJTYPE_MAPCHIP_SIGNBOARD	= 16;
		public const int GOBJTYPE_MAPCHIPMAIN	= 17;
		public const int GOBJTYPE_MAPCHIPWMAP	= 18;
		public const int GOBJTYPE_MAPOBJECT	= 19;
		public const int GOBJTYPE_COM_SEB	= 20;
		public const int GOBJTYPE_TENANT_USE	= 21;
		public const int GOBJTYPE_ICON	= 22;
		public const int GOBJTYPE_WMCHARA	= 23;
		public const int GOBJTYPE_CLOUD_ALPHA	= 24;

		/// <summary>
		/// All 32 bits set, held as uint because the value does not fit in an int.
		/// </summary>
		public const uint GOBJTYPEBITS_ALL			= 0xFFFFFFFF;

		/// <summary>
		/// Field positions 0 to 8 of a game object's record, with GOBJP_END (9) as their count.
		/// </summary>
		public const int GOBJP_TYPE		= 0;
		public const int GOBJP_ID			= 1;
		public const int GOBJP_DEPTH		= 2;
		public const int GOBJP_IMG			= 3;
		public const int GOBJP_SEB			= 4;
		public const int GOBJP_FRAME		= 5;
		public const int GOBJP_X			= 6;
		public const int GOBJP_Y			= 7;
		public const int GOBJP_ALPHA= 8;
		public const int GOBJP_END		= 9;

		public const int ZLIST_TMP			= 0;
		public const int ZLIST_END			= 1;

		public const int ZSCALE			= 200;
    
		public const int ERRMSG_LICENSE_00	= 0;
		public const int ERRMSG_LICENSE_01	= 1;
		public const int ERRMSG_LICENSE_02	= 2;
		public const int ERRMSG_LICENSE_03	= 3;
		public const int ERRMSG_LICENSE_04	= 4;
		public const int ERRMSG_LICENSE_05	= 5;
		public const int ERRMSG_LICENSE_CH	= 6;
		public const int ERRMSG_LICENSE_ERROR= 7;

		public const int DRAWQUALITY_HIGH	= 1;
		public const int DRAWQUALITY_LOW	= 0;

		/// <summary>
		/// Typed sbyte, so it fits fields of that type without a cast.
		/// </summary>
		public const sbyte ERR_NUM		= -1;

		public const int EFTYPE_NO	= 0;
		public const int EFTYPE_VSTOP	= 1;
		public const int EFTYPE_VSTOP_YOKO	= 2;
		public const int EFTYPE_PARABOLA	= 3;
		public const int EFTYPE_VELOCITY	= 4;
		public const int EFTYPE_ANIME	= 5;
		public const int EFTYPE_H_FUKIDASHI	= 6;
		public const int EFTYPE_HEART	= 7;
		public const int EFTYPE_HEART2	= 8;
		public const int EFTYPE_COIN_AROUND	= 9;
		public const int EFTYPE_MOVEPOS	= 10;

		public const int EFDISX_HEART	= 6;
		public const int EFDISY_HEART	= 10;

		/// <summary>
		/// Effect ids 0 to 27, with EFID_MAX (28) as the count.
		/// </summary>
		public const int EFID_BALLMOVE	= 0;
		public const int EFID_MINIGAME_SCORE	= 1;
		public const int EFID_GET_RESEARCH_POINT	= 2;
		public const int EFID_SMOKE	= 3;
		public const int EFID_GUESTPARAMUP	= 4;
		public const int EFID_GUESTPARAMUP2	= 5;
		public const int EFID_GET_MONEY	= 6;
		public const int EFID_MATCH_STR_OUT = 7;
		public const int EFID_MATCH_OUT_FALLPOINT = 8;
		public const int EFID_PRACTICE_ELEVATIONOK = 9;
		public const int EFID_PRACTICE_SATISFYLVUP = 10;
		public const int EFID_PRACTICE_GO_MINIGAME = 11;
		public const int EFID_PRACTICE_GUEST_PRESENT = 12;
		public const int EFID_KIRAN1 = 13;
		public const int EFID_KIRAN1_CPOS = 14;
		public const int EFID_KIRAN2 = 15;
		public const int EFID_KIRAN3 = 16;
		public const int EFID_WIN_KIRAN_EFF00 = 17;
		public const int EFID_WIN_KIRAN_EFF00_SE2 = 18;
		public const int EFID_WIN_KIRAN_EFF01 = 19;
		public const int EFID_WIN_KIRAN_EFF02 = 20;
		public const int EFID_GET_RP = 21;
		public const int EFID_GET_TRESURE = 22;
		public const int EFID_MATCH_SMOKE = 23;
		public const int EFID_WIN_GETPANEL = 24;
		public const int EFID_WIN_GETPANELITEM = 25;
		public const int EFID_WIN_GETPANELITEM_EFF = 26;
		public const int EFID_H_FUKIDASHI = 27;
		public const int EFID_MAX	= 28;

		/// <summary>
		/// Field positions 0 to 2, with ED_END (3) as the count.
		/// </summary>
		public const int ED_TYPE			= 0;
		public const int ED_DIS			= 1;
		public const int ED_TIME		= 2;
		public const int ED_END			= 3;

		public const int OFF_M_SY		= 100;

		private const int SENDSTATE_WAIT		= 0;
		private const int SENDSTATE_CONNECTING	= 1;

		/// <summary>
		/// A pop-up lasts POPUP_BASETIME (60) calls of Draw_popupMessage while it is among the
		/// first DISP_POPUPNUM (2) in the buffer.
		/// </summary>
		public const int POPUP_BASETIME		= 60;
		public const int DISP_POPUPNUM		= 2;
		public const int PLAY_BONUS_MAX		= 10;
		public const float TICKET_UKETORI_BONUS_PERCENT	= 0.2f;

		public const string PHPSECURE_KEY_CODE	= "PHPSECURE_KEY_CODE_PLACEHOLDER";
		public const int PHPSECURE_KEY			= 0;
		public const int PHPSECURE_KEYWORD		= 1;

		public const int NBSTA_TTYPE_SEV_BOOT	= 0;
		public const int NBSTA_TTYPE_SEV		= 1;
		public const int NBSTA_TTYPE_DEV		= 2;

		public const int QUALITY_HI			= 0;
		public const int QUALITY_MIDDLE		= 1;
		public const int QUALITY_LOW		= 2;

		/// <summary>
		/// Four groups of four values: an offset x, an offset y, a width and a height for each.
		/// </summary>
		private const int ME_OX			= 0;
		private const int ME_OY			= 1;
		private const int ME_W			= 2;
		private const int ME_H			= 3;
		private const int MEST_OX		= 4;
		private const int MEST_OY		= 5;
		private const int MEST_W		= 6;
		private const int MEST_H		= 7;
		private const int MEMA_OX		= 8;
		private const int MEMA_OY		= 9;
		private const int MEMA_W		= 10;
		private const int MEMA_H		= 11;
		private const int MEMA2_OX		= 12;
		private const int MEMA2_OY		= 13;
		private const int MEMA2_W		= 14;
		private const int MEMA2_H		= 15;

		public const int METERID_MATCH					= 0;
		public const int METERID_SPONSORBAR				= 1;
		public const int METERID_TATE_BTMBARPHISICAL	= 2;
		public const int METERID_NAMEVALUE				= 3;
		public const int METERID_TOURNAMENT_POINT		= 4;
		public const int METERID_EXP					= 5;
		public const int METERID_EXCLAMATION_MARK		= 6;

		private const int DRAWCIRCLE_DIV_NUM	= 10;
    
		/// <summary>
		/// frmTitle_ must be set before SaveClub or LoadClub runs, because they write and read its
		/// newManagerName_.
		/// </summary>
		public form.BootForm	frmBoot_;
		public form.TitleForm	frmTitle_;
		public form.GameForm frmGame_;
		// The club's data, for the data classes' statics.
		public game.UserData udat_;
		public form.TennisForm	frmTennis_;
    
		/// <summary>
		/// Each manager's img and seb arrays are indexed by the matching ids above: resTennis_ by
		/// RESTENNIS_IMG_ and RESTENNIS_SEB_, resCom_ by RESCOM_IMG_ and RESCOM_SEB_, and so on.
		/// </summary>
		public ResourceManager		resCom_;
		public ResourceManager		resCom2_;
		public ResourceManager		resMapChip_;
		public ResourceManager		resMapChip_signBoard_;
		public ResourceManager		resMapObject_;
		public ResourceManager		resMapChipMain_;
		public ResourceManager		resMapChipWMap_;
		public ResourceManager		resEvent_;
		public ResourceManager		resTennis_;
		public ResourceManager		resTennisBodyLower_;
		public ResourceManager		resTennisBodyUpper_;
		public ResourceManager		resTennisHead_;
		public ResourceManager		resTennisRacket_;
		public ResourceManager		resTennisClub_;
		public ResourceManager		resTennisHat_;
		public ResourceManager		resTennisBag_;
		public ResourceManager		resParade_;
		public ResourceManager		resSound_;
    
		/// <summary>
		/// Both are Property objects with ints, longs, strs, arys and bytes slots. LoadSysSave
		/// replaces sysSave_ with the stored one, and LoadGame replaces save_ with the chosen
		/// slot's record.
		/// </summary>
		public Property	sysSave_;
		public Property	save_;
		// The pop-ups waiting or showing: { text, frames left }.
		public java.util.Vector	popupScriptBuffer_;
    
		/// <summary>
		/// talks_ is static and filled by LoadTexts. ExecEvent reads it by event id, and entries
		/// with no row in the file stay null.
		/// </summary>
		public static string[] talks_;
		public int[] 		newsTypes_;
		/// <summary>
		/// newsTitles_ and newsTexts_ are filled together by LoadTexts, one entry per news line,
		/// and share that index.
		/// </summary>
		public string[] 	newsTitles_;
		public string[] 	newsTexts_;
    
		/// <summary>
		/// Filled together by LoadTexts, one entry per manual line: the parsed first cell goes to
		/// manualSpecialExplainType_ and the text to manualTexts_.
		/// </summary>
		public string[] 	manualTexts_;
		public int[] 		manualSpecialExplainType_;
    
		public Image			imgOffScreen_;
		public bririlin.unity.ui.Graphics			graOffScreen_;
		public int				offSeason_;
		public int				offYear_;
		public int				offMonth_;
		public int				offWeek_;
    public int        offHour_;
    public int        offSec_;
		public long				offMoney_;
		public int				offWeatherAlpha_;
		public int				offScore1_;
		public int				offScore2_;
		public int[]			eventNum_;
		// The forms of the events to show, the one showing first.
		public java.util.Vector	delayEvents_;
    
		/// <summary>
		/// Both are filled by LoadTexts and indexed by message id, so ids missing from a file give
		/// null entries. AddPopupMessage reads systemMsgs_.
		/// </summary>
		public string[] eventMsgs_;
		public string[] systemMsgs_;
    
		/// <summary>
		/// Static, so it survives a new AppData. LoadGame sets it, and SaveGame writes to whatever
		/// slot it holds.
		/// </summary>
		public static int	currentSaveSlot_;	//続けるデータのスロットに保持
    
    public string platform_;
    
    public bool alphaRectPossible_;

    //コンポートネント的なやつ
    public game_soccer.GameCamera camera;
    public game.Map map_;
		/// <summary>
		/// Rebuilt by NewClubData from the freshly loaded mapchipMainData_, so it always matches
		/// the current tables.
		/// </summary>
		public game.MapMain mapMain_;
		public game.MapchipMain[][]	mapchipMain_;
    
//csv読み込みデータ
		public BasePlayerData[]		basePlayerData_;
		/// <summary>
		/// These are the res/ tables refilled by GameMain.LoadTables in NewClubData. Those listed
		/// in SavedTables also get their saved field values written over them by LoadClub.
		/// </summary>
		public PlayerData[]			initPlayerData_;
		public TeamData[]			teamData_;
		public MapchipMatchData[]	mapchipMatchData_;
		public MapchipMainData[]	mapchipMainData_;
		public StadiumData[]		stadiumData_;
		public ClubActivityData[]	clubActivityData_;
		public SponsorData[]		sponsorData_;
		public SponsorSkillData[]	sponsorSkillData_;
		public TournamentData[]		tournamentData_;
		public TenantData[]		tenantData_;
		public TrainingData[]		trainingData_;
		public TrainingCombiData[]	trainingCombiData_;
		public SkillData[]			skillData_;
		public CategoryData[]		categoryData_;
		public GenerationData[]	generationData_;
		public NameValueBonusData[]	nameValueBonusData;
		public TournamentGradeData[]	tournamentGradeData_;
		public RankCalData[]		rankCalData_;
		public FaceImgData[]		faceImgData_;
		public PracticeCourseData[] practiceCourseData_;
		public ItemData[] itemData_;
    
    public bool hideNewChipDialog_;

		public static string[] resourceString;
    
		public bool showedMarketFAQ_;
		public int saveLine_;
		public int[]	effectV0_;
		public int[]	effectA_;
    /// <summary>
    /// Five heights, each 1/16 of 200, 175, 150, 125 and 100: 12.5, 10.9375, 9.375, 7.8125 and
    /// 6.25.
    /// </summary>
    public static float[] EFPY_HEART = {
        //ゲーム画面サイズが異なるので直に計算
            200f * 0.0625f,
            175f * 0.0625f,
            150f * 0.0625f,
            125f * 0.0625f,
            100f * 0.0625f
        };

    private int sendState_;

    //--------------------------------------------------------------------------
    // ゲーム状況
    //--------------------------------------------------------------------------
    private long playBonusTmpTime_;
		private long playBonusTmpSec_;

    public bool firstBoot_;
    private int checkFrame_;

		/// <summary>
		/// Packed colour ints from GetColorOfRGB. FontColor picks among these three, and the
		/// pop-ups use black.
		/// </summary>
		public static readonly int COLOR_STR_BLACK = bririlin.unity.ui.Graphics.GetColorOfRGB(0, 0, 0);
		public static readonly int COLOR_STR_BLUE = bririlin.unity.ui.Graphics.GetColorOfRGB(0, 0, 255);
		public static readonly int COLOR_STR_RED = bririlin.unity.ui.Graphics.GetColorOfRGB(255, 0, 0);
		// Indexed by GetSeason.
		public static readonly string[] SEASON_NAME = { "春", "夏", "秋", "冬" };
		// Tournament grade names, indexed by the grade (UserData.paramI_[24], 0 to 6).
		public static readonly string[] STR_RANK = { "F", "E", "D", "C", "B", "A", "S" };
		// The system save's date, name and money slots of each save slot (RSSYS_SAVE1 to RSSYS_AUTO2).
		private static readonly int[] SLOT_DATE = { -1, SYSSAVEI_SAVE1_DATE, SYSSAVEI_SAVE2_DATE, SYSSAVEI_AUTO1_DATE, SYSSAVEI_AUTO2_DATE };
		/// <summary>
		/// Entry 0 is -1 because record 0 is the system save itself and has no date, name or money
		/// of its own, so only slots 1 to 4 can be used with these tables.
		/// </summary>
		private static readonly int[] SLOT_NAME = { -1, SYSSAVES_SAVE1_NAME, SYSSAVES_SAVE2_NAME, SYSSAVES_AUTO1_NAME, SYSSAVES_AUTO2_NAME };
		private static readonly int[] SLOT_MONEY = { -1, SYSSAVES_SAVE1_MONEY, SYSSAVES_SAVE2_MONEY, SYSSAVES_AUTO1_MONEY, SYSSAVES_AUTO2_MONEY };
		// The BGM and SE levels of the options run from 0 to this.
		public const int VOLUME_MAX = 5;

		// The sound stand-in: the ids of the BGM playing and of the last SE and jingle played; -1 for none.
		public int bgm_ = -1;
		/// <summary>
		/// Each keeps only the id of the last call, overwritten by the next call of the same kind.
		/// </summary>
		public int lastSe_ = -1;
		public int lastJingle_ = -1;

		// kind is the row of the books (UserData.RECORD_NAME) the income goes under.
		public void AddMoney(int value, int kind)
		{
			// The balance is a long, so the int amount widens before it is added and the total can
			// exceed int's range. The same amount is then booked as income (true) under kind, so
			// the balance and UserData's books move together. Money changes must go through here
			// or SubMoney to keep the two in step.
			save_.longs[SAVEL_MONEY] += value;
			udat_.AddRecord(kind, value, true);
		}

		// System message id, its <0>, <1>, ... filled from args, shown for POPUP_BASETIME frames.
		public void AddPopupMessage(int id, string args)
		{
			// MyFormBase.LT fills systemMsgs_[id] from args. The entry pairs that text with a
			// boxed frame count that starts at POPUP_BASETIME (60). New pop-ups go on the end, so
			// they wait behind those already queued.
			popupScriptBuffer_.AddElement(new object[] { MyFormBase.LT(systemMsgs_[id], args), POPUP_BASETIME });
		}

		// The first DISP_POPUPNUM pop-ups, over every form; each goes when its time is up.
		public void Draw_popupMessage(bririlin.unity.ui.Graphics g)
		{
			// Only the first DISP_POPUPNUM (2) entries are drawn and counted down; later ones keep
			// their full count until they move up. Each sits in a 200 by 20 window at y 40 + 22
			// times its row, with its text centred on x 120.
			for (int i = 0; i < popupScriptBuffer_.Size() && i < DISP_POPUPNUM; i++)
			{
				object[] popup = (object[])popupScriptBuffer_.ElementAt(i);
				DrawWindow3(g, 20, 40 + i * 22, 200, 20);
				g.SetColor(COLOR_STR_BLACK);
				g.DrawString((string)popup[0], 120, 44 + i * 22, 2);
				// Each call takes one frame off. A pop-up drawn every frame counts 60, 59 and so
				// on down to 1, and it goes when the count reaches 0. Storing back into popup[1]
				// replaces the boxed int inside the buffered array.
				popup[1] = (int)popup[1] - 1;
				// After a removal, i steps back so the entry that moved into this row is drawn in
				// the same row in the same call instead of being skipped. The loop bound is
				// checked again against the shortened buffer.
				if ((int)popup[1] == 0) popupScriptBuffer_.RemoveElementAt(i--);
			}
		}

		// Whether event id has run in this save.
		public bool CheckAlreadyEvent(int id)
		{
			// IndexOf scans every seen id, so the cost grows with the number of events run. It
			// returns -1 when the id is absent, which gives false here.
			return System.Array.IndexOf(save_.arys[SAVEP_EVENT_NUM], id) >= 0;
		}

		/// <summary>
		/// True when the balance is equal to or above cost: with 500 held, a cost of 500 passes and
		/// 501 fails. Nothing is taken here; SubMoney takes the money.
		/// </summary>
		public bool ChPayMoney(long cost)
		{
			return save_.longs[SAVEL_MONEY] >= cost;
		}

		/// <summary>
		/// The lower bound is applied first, so when min is above max the result is max. Clamp(5,
		/// 10, 8) goes through ClampMin to 10, then ClampMax to 8. Clamp(3, 0, 10) gives 3, and
		/// Clamp(-4, 0, 10) gives 0.
		/// </summary>
		public static int Clamp(int value, int min, int max)
		{
			return ClampMax(ClampMin(value, min), max);
		}

		/// <summary>
		/// A value equal to max passes unchanged.
		/// </summary>
		public static int ClampMax(int value, int max)
		{
			return value > max ? max : value;
		}

		public static int ClampMin(int value, int min)
		{
			return value < min ? min : value;
		}

		/// <summary>
		/// Works like the int overload. A NaN compares false with min, so it comes back as NaN.
		/// </summary>
		public static float ClampMin(float value, float min)
		{
			return value < min ? min : value;
		}

		// The screen dimmed from x, y over w by h.
		public static void Draw_fadeOutImg(bririlin.unity.ui.Graphics g, int x, int y, int w, int h)
		{
			// The colour stays set after the call, so the caller's next fills use this black
			// unless they set a colour of their own.
			g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(0, 0, 0, 128));
			g.FillRect(x, y, w, h);
		}

		// The back of a speech bubble's line, w wide from x, y.
		public void Draw_fukidashiBack2(bririlin.unity.ui.Graphics g, int x, int y, int w)
		{
			// Reads RESTENNIS_IMG_FUKIDASHI_BACK2 from resTennis_, so that manager must be loaded
			// before the first call. The height is fixed at 17.
			g.DrawImage(resTennis_.img[RESTENNIS_IMG_FUKIDASHI_BACK2], x, y, 0, 0, w, 17);
		}

		// "-N"; value may come signed either way.
		public void Draw_minusValue(bririlin.unity.ui.Graphics g, int x, int y, long value, int font, int anchor)
		{
			g.SetColor(FontColor(font));
			// Abs drops any sign before the minus is added, so value -30 and value 30 both draw as
			// "-30". The font id only picks the colour, so font 51 draws this in red.
			g.DrawString("-" + System.Math.Abs(value), x, y, anchor);
		}

		// value is in 万円, as YEN shows it.
		public void Draw_money(bririlin.unity.ui.Graphics g, int x, int y, int value, int font, int anchor)
		{
			g.SetColor(FontColor(font));
			// The font only picks the colour. The text is built by MyFormBase.YEN with the
			// translated unit, and the anchor goes straight to DrawString.
			g.DrawString(MyFormBase.YEN(MyFormBase.LT("万円"), value), x, y, anchor);
		}

		// A count of things, "×N".
		public void Draw_multiValue(bririlin.unity.ui.Graphics g, int x, int y, int value, int font, int anchor)
		{
			DrawNumImage(g, font, value, x, y, 0, anchor);
			// The sign goes one number-width left of x, measured with the current font's
			// StringWidth, with the same anchor and the colour DrawNumImage set. If "12" is 14
			// pixels wide, the × is drawn at x - 14.
			g.DrawString("×", x - g.GetFont().StringWidth("" + value), y, anchor);
		}

		// A number and its unit, frame `unit` of the font's sprite set, after it. flag1 and flag2 are
		// 1 at both callers and change nothing here.
		public void Draw_optionValue(bririlin.unity.ui.Graphics g, int x, int y, int value, int font, int anchor, int flag1, int unit, int flag2)
		{
			DrawNumImage(g, font, value, x, y, 0, anchor);
			// The unit frame is drawn at the fixed point x + 2, y + 1 and not after the number's
			// width. It lands beside the digits only when the anchor puts the digits to the left
			// of x. The frame comes from resCom_.seb[font] with resCom_'s images.
			resCom_.seb[font].Draw(g, x + 2, y + 1, resCom_.img, unit);
		}

		/// <summary>
		/// A positive value gets a leading +, so 15 draws as "+15". The font only picks the colour:
		/// blue for 15, red for 51, black for the rest.
		/// </summary>
		public void Draw_plusValue(bririlin.unity.ui.Graphics g, int x, int y, long value, int font, int anchor)
		{
			g.SetColor(FontColor(font));
			g.DrawString("+" + value, x, y, anchor);
		}

		// value research points of kind (0 to 2): the kind's icon, gap pixels, the number in the
		// font's colour. anchor 2 centres them on x, 4 ends them at x, the others start them there.
		public void Draw_researchPointNum(bririlin.unity.ui.Graphics g, int font, int x, int y, int kind, int value, int gap, int anchor)
		{
			// w adds the icon's 16 pixels, the gap and the digits' width, and it is used to place
			// the whole group. With gap 2 and digits 18 wide, w is 36, so anchor 2 starts the icon
			// at x - 18 and anchor 4 starts it at x - 36.
			int w = 16 + gap + g.GetFont().StringWidth("" + value);
			if (anchor == 2) x -= w / 2;
			else if (anchor == 4) x -= w;
			form.SubForm.Draw_icon(g, x, y, form.SubForm.ICON_RESEARCH, kind);
			// The digits are drawn left-anchored (0) after the icon and the gap, because x has
			// already been moved for the anchor.
			DrawNumImage(g, font, value, x + 16 + gap, y, 0, 0);
		}

		// A score of the sponsor negotiation.
		public void Draw_scoreValue(bririlin.unity.ui.Graphics g, int x, int y, int value, int font, int anchor)
		{
			// Plain digits from DrawNumImage in the font's colour, with no other marking.
			DrawNumImage(g, font, value, x, y, 0, anchor);
		}

		// A panel inside a window, from corner x1, y1 to corner x2, y2.
		public void DrawBox(bririlin.unity.ui.Graphics g, int x1, int y1, int x2, int y2)
		{
			g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(255, 255, 255));
			// Width and height come from the corners, so x2 must be right of x1 and y2 below y1.
			// Corners 10, 20 and 110, 60 make a 100 by 40 panel. The white fill goes first and the
			// pale blue edge is drawn over it.
			g.FillRect(x1, y1, x2 - x1, y2 - y1);
			g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(150, 170, 210));
			g.DrawRect(x1, y1, x2 - x1, y2 - y1);
		}

		// A meter w wide at x, y, filled value pixels from its left. kind and flag pick nothing here.
		public void DrawMeter(bririlin.unity.ui.Graphics g, int x, int y, int w, int value, int kind, bool flag)
		{
			g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(255, 255, 255));
			// The frame is 6 tall and the bar 4 tall, inset one pixel at the top and left. value
			// is used as a width in pixels, not as a share, so a value from 0 to w - 2 keeps the
			// fill inside the border: with w 50 the bar is at most 48 wide.
			g.FillRect(x, y, w, 6);
			g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(80, 160, 255));
			g.FillRect(x + 1, y + 1, value, 4);
			g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(40, 80, 160));
			// The border is drawn last so it sits on top of both fills.
			g.DrawRect(x, y, w, 6);
		}

		// The colour of a number font (a resCom_ sprite set id): 51 red (cannot afford), 15 blue
		// (gain), the others black.
		private static int FontColor(int font)
		{
			// Only the id is compared, so any other sprite set, including the other number fonts,
			// falls to black.
			return font == 51 ? COLOR_STR_RED : font == 15 ? COLOR_STR_BLUE : COLOR_STR_BLACK;
		}

		// The number font only picks the colour. space is 0 at every caller.
		public void DrawNumImage(bririlin.unity.ui.Graphics g, int font, int value, int x, int y, int space, int anchor)
		{
			g.SetColor(FontColor(font));
			// The digits are drawn as text in the current font, not from the sprite set, and a
			// negative value keeps its minus sign.
			g.DrawString("" + value, x, y, anchor);
		}

		// The same with thousands commas; space1 and space2 are 0 at every caller.
		public void DrawNumImageComma(bririlin.unity.ui.Graphics g, int font, int value, int x, int y, int space1, int space2, int anchor)
		{
			g.SetColor(FontColor(font));
			// "#,0" with the invariant culture puts a comma every three digits and always at least
			// one digit. 1234567 draws as "1,234,567", -4500 as "-4,500" and 0 as "0", whatever
			// the device's language.
			g.DrawString(value.ToString("#,0", System.Globalization.CultureInfo.InvariantCulture), x, y, anchor);
		}

		// Frame `frame` of a sprite set whose parts all take their art from img.
		public void DrawSeb(bririlin.unity.ui.Graphics g, int x, int y, bririlin.unity.SpriteSet seb, bririlin.unity.ui.Image img, int frame)
		{
			// A new one-element image array is made on every call, so nothing is kept between
			// draws.
			seb.Draw(g, x, y, new bririlin.unity.ui.Image[] { img }, frame);
		}

		// The same at scale percent; the placeholder sprites have no art to scale, so it is drawn at its size.
		public void DrawSeb(bririlin.unity.ui.Graphics g, int x, int y, int scale, bririlin.unity.SpriteSet seb, bririlin.unity.ui.Image img, int frame, int flag)
		{
			// scale is not passed on; flag goes to DrawFrame unchanged, with the same kind of
			// one-image array as the overload above.
			seb.DrawFrame(g, x, y, new bririlin.unity.ui.Image[] { img }, frame, flag);
		}

		// The scroll bar, w by h at x, y, of a list whose last row is last, rows of them in view from
		// row scroll on; none when every row is in view.
		public void DrawVerticalScroll2(bririlin.unity.ui.Graphics g, int x, int y, int w, int h, int scroll, int last, int rows)
		{
			// When last is below rows, every row fits and nothing is drawn. This also keeps the
			// divisor last + 1 - rows at 1 or more further down.
			if (last < rows) return;
			// The knob's length is h times the share of rows in view. With h 100, rows 5 and last
			// 19 (20 rows), it is 100 * 5 / 20 = 25. Integer division rounds down.
			int knob = h * rows / (last + 1);
			g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(210, 220, 240));
			g.FillRect(x, y, w, h);
			g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(40, 80, 160));
			// scroll runs from 0 to last + 1 - rows, the first row of the last page, and the knob
			// moves over h - knob pixels. With the numbers above, scroll 0 puts it at y and scroll
			// 15 at y + 75 * 15 / 15 = y + 75, touching the bottom.
			g.FillRect(x, y + (h - knob) * scroll / (last + 1 - rows), w, knob);
		}

		// A w by h window centred on the 240 by 240 screen, with its title in a 17-pixel bar at
		// the top. style is 0 at every caller.
		public void DrawWindow(bririlin.unity.ui.Graphics g, int w, int h, int style, string title)
		{
			// Centred on 120, 120: a 200 by 100 window starts at 20, 70. Odd sizes round the start
			// toward the top left.
			int x = 120 - w / 2;
			int y = 120 - h / 2;
			DrawWindow3(g, x, y, w, h);
			// No colour is set before this fill, so it uses the frame colour that DrawWindow3
			// leaves set, and the title bar comes out in the border's dark blue. Changing the
			// order of the two colours in DrawWindow3 would change the bar's colour.
			g.FillRect(x, y, w, 17);
			g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(255, 255, 255));
			// The title is centred on the screen's middle (anchor 2 at x 120), 2 pixels below the
			// window's top.
			g.DrawString(title, 120, y + 2, 2);
		}

		// The one caller passes 0 and false, which change nothing here.
		public void DrawWindow(bririlin.unity.ui.Graphics g, int w, int h, int style, string title, int option, bool flag)
		{
			DrawWindow(g, w, h, style, title);
		}

		// A window without a title, at x, y. The colour is left at the frame's.
		public void DrawWindow3(bririlin.unity.ui.Graphics g, int x, int y, int w, int h)
		{
			g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(232, 240, 255));
			// Fill first, then border, so the border is not painted over. The border colour stays
			// set afterwards; DrawWindow relies on it for its title bar, and Draw_popupMessage
			// sets black before drawing its text.
			g.FillRect(x, y, w, h);
			g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(40, 80, 160));
			g.DrawRect(x, y, w, h);
		}

		// Event id's script (talks_[id]), told by the secretary; args fill its <0>, <1>, ...
		public void ExecEvent(int id, string args)
		{
			ExecEvent(id, args, null);
		}

		/// <summary>
		/// Defaults: the lines are not all shown at once, option is 0, speaker type 0 and speaker
		/// index -1.
		/// </summary>
		public void ExecEvent(int id, string args, int[] ints)
		{
			ExecEvent(id, false, args, ints, 0, 0, -1);
		}

		// The same told by speaker charaType (SubForm.humanCharaType_) number charaIndex; the event
		// is remembered in the save as run.
		public void ExecEvent(int id, bool allDisp, string args, int[] ints, int option, int charaType, int charaIndex)
		{
			// The id is stored only once however often the event runs, but the script runs every
			// time. CheckAlreadyEvent therefore tells whether the event has ever run, not whether
			// it may run again.
			if (!CheckAlreadyEvent(id))
			{
				int[] seen = save_.arys[SAVEP_EVENT_NUM];
				// Array.Resize makes a new array one longer and copies the old ids into it, so the
				// new array must be stored back into save_.arys for the save to hold it. Seen ids
				// {0, 14} become {0, 14, 19} for id 19.
				System.Array.Resize(ref seen, seen.Length + 1);
				seen[seen.Length - 1] = id;
				save_.arys[SAVEP_EVENT_NUM] = seen;
			}
			// talks_[id] must have been filled by LoadTexts. An id above the largest one in the
			// talk file is outside the array.
			ExecuteScript(talks_[id], allDisp, args, ints, option, charaType, charaIndex);
		}

		// A script's forms (SubForm.AddScript) are shown one after another, after those of the
		// events still waiting. allDisp shows each talk window's lines at once. ints and option
		// (null and 0 at every caller) change nothing here.
		public void ExecuteScript(string script, bool allDisp, string args, int[] ints, int option, int charaType, int charaIndex)
		{
			// Whether the queue was empty is checked before the script's forms are added, and only
			// then is its first form pushed here. If forms were already waiting, the new ones stay
			// queued and NextEvent pushes each when the one ahead of it closes.
			bool idle = delayEvents_.Size() == 0;
			SubForm.AddScript(delayEvents_, script, allDisp, args, charaType, charaIndex);
			// A script that adds no forms leaves the queue unchanged, and nothing is pushed.
			if (idle && delayEvents_.Size() > 0) MyFormBase.formMan_.Push((SubForm)delayEvents_.ElementAt(0));
		}

		// form has closed: when it was the event form showing, the next one waiting is shown.
		public void NextEvent(MyFormBase form)
		{
			// Only the head of the queue counts: a form that closes while it is not the head, or
			// while the queue is empty, changes nothing. Each event form has to report its closing
			// here, or the queue stops at it.
			if (delayEvents_.Size() == 0 || delayEvents_.ElementAt(0) != form) return;
			delayEvents_.RemoveElementAt(0);
			// The next form is pushed only now, so this queue never puts two of its forms on the
			// stack at once.
			if (delayEvents_.Size() > 0) MyFormBase.formMan_.Push((SubForm)delayEvents_.ElementAt(0));
		}

		// The number of decimal digits of value.
		public static int GetFig(int value)
		{
			int fig = 1;
			// The sign is not counted: 0 has 1 figure, 9 has 1, 10 has 2, and -1234 has 4.
			// Division rounds toward zero for negatives too, which is why both bounds are tested.
			while (value >= 10 || value <= -10)
			{
				value /= 10;
				fig++;
			}
			return fig;
		}

		// 0 spring (March to May, months 2 to 4 from 0), 1 summer, 2 autumn, 3 winter (December to February).
		public int GetSeason(int month)
		{
			// Adding 10 moves March (2) to 12, which wraps to 0, so each season covers three
			// months in a row. Month 5 gives 15 % 12 = 3 and 3 / 3 = 1, summer; month 0 gives 10 /
			// 3 = 3, winter. month must be 0 to 11.
			return (month + 10) % 12 / 3;
		}

		/// <summary>
		/// The season of the club's current month, save_.ints[SAVEI_MONTH], so save_ must be
		/// loaded.
		/// </summary>
		public int GetSeason()
		{
			return GetSeason(save_.ints[SAVEI_MONTH]);
		}

		// Whether the people count's unit glyph follows the number at its place: in Japanese.
		public bool IsPplNum()
		{
			return form.MyFormBase.Jp();
		}

		/// <summary>
		/// True only when the soft key the canvas holds in softKey_ equals label exactly.
		/// </summary>
		public bool IsPushSoftLabel(int label)
		{
			return form.MyFormBase.canvas_.softKey_ == label;
		}

		/// <summary>
		/// Compares references with the form manager's top form. A form lower on the stack, or
		/// another instance of the same form class, gives false.
		/// </summary>
		public bool IsTopForm(form.SubForm subForm)
		{
			return form.MyFormBase.formMan_.GetTopForm() == subForm;
		}

		/// <summary>
		/// Writes to standard error, not standard output, and only when Config.PRINT is set;
		/// otherwise the text is dropped.
		/// </summary>
		public static void LogOut(string text)
		{
			if (bririlin.common.cfg.Config.PRINT) System.Console.Error.WriteLine(text);
		}

		/// <summary>
		/// Nothing is played here: the id only replaces the one held in bgm_.
		/// </summary>
		public void PlayBgm(int id)
		{
			bgm_ = id;
		}

		/// <summary>
		/// Only records the id in lastJingle_.
		/// </summary>
		public void PlayJingle(int id)
		{
			lastJingle_ = id;
		}

		/// <summary>
		/// Only records the id in lastSe_.
		/// </summary>
		public void PlaySe(int id)
		{
			lastSe_ = id;
		}

		// Writes save_ to its slot and the system save, which keeps the slot's date (in months),
		// club name and money. flag is false at both callers and changes nothing here.
		public void SaveGame(bool flag)
		{
			// slot is the static currentSaveSlot_ set by LoadGame. It must be 1 to 4 (RSSYS_SAVE1
			// to RSSYS_AUTO2), because SLOT_DATE, SLOT_NAME and SLOT_MONEY hold -1 at index 0.
			int slot = currentSaveSlot_;
			sysSave_.ints[SYSSAVEI_CURRENT_SAVE] = slot;
			// The date is stored as a single count of months: year 3, month 4 gives 3 * 12 + 4 =
			// 40, so slots compare by time with one number.
			sysSave_.ints[SLOT_DATE[slot]] = save_.ints[SAVEI_YEAR] * 12 + save_.ints[SAVEI_MONTH];
			sysSave_.strs[SLOT_NAME[slot]] = save_.strs[SAVES_NAME];
			// Money goes to the system save as decimal text, for example "12500".
			sysSave_.strs[SLOT_MONEY[slot]] = "" + save_.longs[SAVEL_MONEY];
			// SaveClub must run before the write below, because it fills save_.bytes and ToBytes
			// takes whatever save_ holds at that moment. The system save is written last, so its
			// slot date, name and money reach storage only after the club record.
			SaveClub();
			RecordStore.Write(RS_SYSTEM, slot, save_.ToBytes());
			SaveSysSave();
		}

		public void SaveSysSave()
		{
			// Overwrites record 0 of RS_SYSTEM with the whole of sysSave_.
			RecordStore.Write(RS_SYSTEM, RSSYS_SYSSAVE, sysSave_.ToBytes());
		}

		// A new game and a continue start from the res/ tables and a new UserData, whatever a game
		// before them in the run changed.
		public void NewClubData()
		{
			// LoadTables refills every res/ table array on this object, replacing any values an
			// earlier game in the run changed. MapMain is built after it from the fresh
			// mapchipMainData_.
			GameMain.LoadTables(this);
			mapMain_ = new game.MapMain(mapchipMainData_);
			udat_ = new game.UserData();
			// The new UserData gets this object as apdat_, and SubForm's static reference is
			// pointed at it, so the forms read this club and not an earlier one.
			udat_.apdat_ = this;
			form.SubForm.SetUserData(udat_);
		}

		// The system save as last written, or at the first start full levels in the new one.
		public void LoadSysSave()
		{
			// Read gives null when nothing is stored yet, that is, on the first start.
			byte[] data = RecordStore.Read(RS_SYSTEM, RSSYS_SYSSAVE);
			if (data != null)
			{
				// The loaded Property replaces sysSave_ entirely.
				sysSave_ = Property.FromBytes(data);
				return;
			}
			// On the first start the existing sysSave_ object is kept and only the two levels are
			// set to VOLUME_MAX (5), so sysSave_ must already exist before this call. Nothing is
			// written until SaveSysSave runs.
			sysSave_.ints[SYSSAVEI_BGM_LEVEL] = VOLUME_MAX;
			sysSave_.ints[SYSSAVEI_SE_LEVEL] = VOLUME_MAX;
		}

		// The title's continue: the club saved in slot.
		public void LoadGame(int slot)
		{
			// NewClubData runs first: the tables must be fresh from res/ before LoadClub writes
			// the saved fields into them, and the new UserData must exist to receive the people.
			NewClubData();
			save_ = Property.FromBytes(RecordStore.Read(RS_SYSTEM, slot));
			// The slot is remembered so the next SaveGame writes back into it.
			currentSaveSlot_ = slot;
			// Team 0 (DATA_USERTEAM) takes the club name stored in the save.
			teamData_[0].name_ = save_.strs[SAVES_NAME];
			LoadClub();
		}

		// The data tables kept in the byte-array slots, by SAVEB_ id; null where a slot keeps
		// something else.
		private System.Array[] SavedTables()
		{
			// Position i is the SAVEB_ id the table is stored under, 0 to 12, so the order must
			// match those constants. Position 2 (SAVEB_PLAYERDATA) is null because SaveClub stores
			// people from UserData's list instead. A new array is built on each call, so it always
			// refers to the current table arrays.
			return new System.Array[] { clubActivityData_, itemData_, null, practiceCourseData_, sponsorData_, teamData_, tenantData_, tournamentData_, trainingCombiData_, trainingData_, nameValueBonusData, categoryData_, faceImgData_ };
		}

		// The club as it is goes into the byte-array slots of save_, each a text of a line a row
		// (RowText): the data tables, the club's people, lots and courts, and UserData's values.
		private void SaveClub()
		{
			System.Array[] tables = SavedTables();
			for (int i = 0; i < tables.Length; i++)
			{
				// Null positions are skipped, leaving those byte slots for the lines SaveClub
				// writes further down.
				if (tables[i] == null) continue;
				List<string> rows = new List<string>();
				// One line per row, in the table's order; LoadClub matches the lines back to the
				// rows by the same index.
				foreach (object row in tables[i]) rows.Add(RowText(row));
				save_.bytes[i] = SlotBytes(rows);
			}
			List<string> people = new List<string>();
			// The whole player list is written here. Members, court coaches and tournament entries
			// are stored only as uids, and those uids are joined back to these people on load.
			for (int i = 0; i < udat_.playerDataList_.Size(); i++) people.Add(RowText(udat_.playerDataList_.ElementAt(i)));
			save_.bytes[SAVEB_PLAYERDATA] = SlotBytes(people);
			List<string> lots = new List<string>();
			foreach (game.Tenant tenant in udat_.tenants_) lots.Add(RowText(tenant));
			save_.bytes[SAVEB_TENANT] = SlotBytes(lots);
			// The grounds' line, then a line a court with the uids of its coaches.
			game.ClubManager cm = game.ClubManager.GetInstance();
			List<string> courts = new List<string>();
			courts.Add(RowText(cm));
			// Each court line is the court's own fields plus a coaches cell of uids separated by
			// ';', for example "12;15".
			for (int i = 0; i < cm.tAreaList_.Size(); i++) courts.Add(RowText(cm.tAreaList_.ElementAt(i)) + "\tcoaches\t" + Uids(cm.tAreaList_.ElementAt(i).belongCoatCoachList_));
			save_.bytes[SAVEB_CLUBMANAGER] = SlotBytes(courts);
			// UserData's lists too: the members and the tournament entry by uid (0 for an empty
			// slot), the joined tournaments' entries, the results, the money books; and the manager's name.
			string lists = "\tmembers\t" + Uids(udat_.memberPlayerDataList_)
				+ "\tentry\t" + string.Join(";", System.Array.ConvertAll(udat_.tournament_entryAry_, pd => pd == null ? 0 : pd.uid_))
				+ "\tjoin\t" + IntRowsText(udat_.joinTournamentList_)
				+ "\tresults\t" + IntRowsText(udat_.tournamentResultList_)
				+ "\trecord\t" + string.Join(";", System.Linq.Enumerable.Cast<int>(udat_.record_))
				+ "\tmanager\t" + frmTitle_.newManagerName_;
			// The lists are added to UserData's own line as extra name/value pairs. The names
			// members, entry, join, results, record and manager must not be public field names on
			// UserData, or SetFields would parse them into those fields as well. record_ is read
			// element by element in storage order, the order Buffer.BlockCopy writes it back in.
			save_.bytes[SAVEB_USERDATA] = SlotBytes(new List<string> { RowText(udat_) + lists });
		}

		// The club as SaveClub kept it: the tables' rows get their saved fields; the people, lots
		// and courts are made as a new club's are (UserData.NewPeople, NewTenants) and get theirs.
		private void LoadClub()
		{
			System.Array[] tables = SavedTables();
			for (int i = 0; i < tables.Length; i++)
			{
				if (tables[i] == null) continue;
				// rows[r] feeds table row r, so the slot needs at least as many lines as the table
				// has rows. Fields missing from a saved line keep the values LoadTables gave them.
				Dictionary<string, string>[] rows = Rows(save_.bytes[i]);
				for (int r = 0; r < tables[i].Length; r++) SetFields(tables[i].GetValue(r), rows[r]);
			}
			// ClubManager.NewClub runs before anything is put into the club manager below.
			game.ClubManager.NewClub();
			foreach (Dictionary<string, string> row in Rows(save_.bytes[SAVEB_PLAYERDATA]))
			{
				PlayerData pd = new PlayerData();
				SetFields(pd, row);
				// SetPos_firstCoach below puts the club screen's people on it again.
				pd.appear_ = false;
				// lastUid_ is only ever raised here, to the largest uid loaded so far.
				PlayerData.lastUid_ = System.Math.Max(PlayerData.lastUid_, pd.uid_);
				// People are added in the order SaveClub wrote them.
				udat_.AddPlayerDataList(pd);
			}
			// NewTenants makes the lots a new club has, and lot i then takes saved line i, so the
			// number of lots must be the same as when the club was saved.
			udat_.NewTenants();
			Dictionary<string, string>[] lots = Rows(save_.bytes[SAVEB_TENANT]);
			for (int i = 0; i < udat_.tenants_.Length; i++) SetFields(udat_.tenants_[i], lots[i]);
			game.ClubManager cm = game.ClubManager.GetInstance();
			Dictionary<string, string>[] courts = Rows(save_.bytes[SAVEB_CLUBMANAGER]);
			// The first court line holds the manager's own fields, and Update_clubSiteLv is called
			// with the loaded site level before the court lines are read. Court line i is matched
			// to tAreaList_ entry i - 1 by position.
			SetFields(cm, courts[0]);
			cm.Update_clubSiteLv(cm.paramI_[game.ClubManager.PARAMI_SITE_LV]);
			for (int i = 1; i < courts.Length; i++)
			{
				game.TArea area = cm.tAreaList_.ElementAt(i - 1);
				SetFields(area, courts[i]);
				// Coaches are joined by uid, so every person must already be loaded.
				// GetPlayerDataFromUid is called once for each uid in the cell.
				foreach (int uid in Ints(courts[i]["coaches"])) area.AddBelongCoatCoach(PlayerData.GetPlayerDataFromUid(uid));
			}
			// The single UserData line: its fields are set first, then the appended lists are read
			// by name.
			Dictionary<string, string> u = Rows(save_.bytes[SAVEB_USERDATA])[0];
			SetFields(udat_, u);
			// Members are added back in their saved order.
			foreach (int uid in Ints(u["members"])) udat_.AddMemberPlayerDataList(PlayerData.GetPlayerDataFromUid(uid));
			int[] entry = Ints(u["entry"]);
			// The saved uids are written into the existing entry array, one place per uid; the
			// array is not resized.
			for (int i = 0; i < entry.Length; i++) udat_.tournament_entryAry_[i] = PlayerData.GetPlayerDataFromUid(entry[i]);
			// Each joined tournament and each result is added to the new UserData's lists in saved
			// order.
			foreach (int[] join in (int[][])GameMain.Parse(typeof(int[][]), u["join"])) udat_.joinTournamentList_.Add(join);
			foreach (int[] result in (int[][])GameMain.Parse(typeof(int[][]), u["results"])) udat_.tournamentResultList_.Add(result);
			int[] record = Ints(u["record"]);
			// BlockCopy counts bytes, hence record.Length * sizeof(int): 12 ints copy 48 bytes,
			// filling the target in storage order from its start.
			System.Buffer.BlockCopy(record, 0, udat_.record_, 0, record.Length * sizeof(int));
			// The manager name goes back into the title form's field, the same one SaveClub read
			// it from.
			frmTitle_.newManagerName_ = u["manager"];
			// SetPos_firstCoach runs last, when people, courts and members are all in place.
			udat_.SetPos_firstCoach();
		}

		// A row of a slot: the name and value of each public int, long, float, bool, string, int[]
		// and int[][] field of row, split by tabs (values as in the res/ tables).
		private static string RowText(object row)
		{
			List<string> cells = new List<string>();
			// Only public instance fields are saved, in the order reflection returns them; private
			// fields and properties are not.
			foreach (FieldInfo field in row.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				object value = field.GetValue(row);
				// Nested arrays use '|' between rows and ';' inside a row: {{1,2},{3}} becomes
				// "1;2|3", and a flat {4,5,6} becomes "4;5;6".
				if (value is int[][] ary) value = string.Join("|", System.Array.ConvertAll(ary, a => string.Join(";", a)));
				else if (value is int[] ints) value = string.Join(";", ints);
				else if (!(value is int || value is long || value is float || value is bool || value is string)) continue;
				// Other types, and null values of any type (a null string or array fails every is
				// test), are left out entirely, so on load those fields keep what the new object
				// had.
				cells.Add(field.Name);
				// The invariant culture writes a float as 0.5, never 0,5, and a bool as True or
				// False.
				cells.Add(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
			}
			// Names and values alternate, separated by tabs, so a string value must not contain a
			// tab or a newline. Rows reads the cells back two at a time.
			return string.Join("\t", cells);
		}

		// The rows of list as one cell: values split by ';', rows by '|', as GameMain.Parse reads an int[][].
		private static string IntRowsText(java.util.Vector<int[]> list)
		{
			string[] rows = new string[list.Size()];
			// {{1,2},{3,4}} becomes "1;2|3;4", and an empty list gives an empty cell.
			for (int i = 0; i < rows.Length; i++) rows[i] = string.Join(";", list.ElementAt(i));
			return string.Join("|", rows);
		}

		private static byte[] SlotBytes(List<string> rows)
		{
			// Lines are joined by '\n' with no newline at the end, so Rows gets back exactly the
			// lines written. An empty list gives zero bytes, which Rows reads as one empty line.
			return System.Text.Encoding.UTF8.GetBytes(string.Join("\n", rows));
		}

		// Each line of a slot, its values by name.
		private static Dictionary<string, string>[] Rows(byte[] data)
		{
			// The text is split on '\n' only. A line "a", tab, "1", tab, "b", tab, "2" becomes one
			// row mapping a to "1" and b to "2".
			string[] lines = System.Text.Encoding.UTF8.GetString(data).Split('\n');
			Dictionary<string, string>[] rows = new Dictionary<string, string>[lines.Length];
			for (int i = 0; i < lines.Length; i++)
			{
				string[] cells = lines[i].Split('\t');
				rows[i] = new Dictionary<string, string>();
				// Cells are taken in pairs: an odd last cell is dropped, and a name repeated on a
				// line keeps its last value.
				for (int c = 0; c + 1 < cells.Length; c += 2) rows[i][cells[c]] = cells[c + 1];
			}
			return rows;
		}

		// The fields of row that the values name; the other names are a line's lists.
		private static void SetFields(object row, Dictionary<string, string> values)
		{
			// GetField with only a name finds public fields, the same ones RowText wrote. A name
			// with no field, such as the appended list names, is skipped, and GameMain.Parse turns
			// each text back into the field's type.
			foreach (KeyValuePair<string, string> value in values)
			{
				FieldInfo field = row.GetType().GetField(value.Key);
				if (field != null) field.SetValue(row, GameMain.Parse(field.FieldType, value.Value));
			}
		}

		private static int[] Ints(string cell)
		{
			// Reads an int[] cell written with ';' between the values.
			return (int[])GameMain.Parse(typeof(int[]), cell);
		}

		private static string Uids(java.util.Vector list)
		{
			string[] uids = new string[list.Size()];
			// Each entry is cast to PlayerData, so the list may hold only people. The uids are
			// joined with ';' in list order.
			for (int i = 0; i < uids.Length; i++) uids[i] = "" + ((PlayerData)list.ElementAt(i)).uid_;
			return string.Join(";", uids);
		}

		// The texts in res/: talk scripts, event and system messages by id, the manual's pages
		// (special explanation type, text) and the news (title, text).
		public void LoadTexts()
		{
			// talks_ is static, so texts loaded through one instance serve every instance.
			talks_ = TextsById("talks");
			eventMsgs_ = TextsById("eventMsgs");
			systemMsgs_ = TextsById("systemMsgs");
			string[][] pages = ReadTexts("manual");
			manualTexts_ = new string[pages.Length];
			manualSpecialExplainType_ = new int[pages.Length];
			for (int i = 0; i < pages.Length; i++)
			{
				// The manual's first cell is parsed as an int, so every manual line must start
				// with a number; a blank line fails here.
				manualSpecialExplainType_[i] = int.Parse(pages[i][0]);
				manualTexts_[i] = pages[i][1];
			}
			string[][] news = ReadTexts("news");
			newsTitles_ = new string[news.Length];
			newsTexts_ = new string[news.Length];
			for (int i = 0; i < news.Length; i++)
			{
				// News lines are a title and then a text; newsTitles_ and newsTexts_ share the
				// line's index.
				newsTitles_[i] = news[i][0];
				newsTexts_[i] = news[i][1];
			}
		}

		// res/<name>.txt a line a row, split at its tab; "\n" in a text is a line break.
		private static string[][] ReadTexts(string name)
		{
			// The file is read from res/ under the app's base directory, not the current working
			// directory, and the whole file is read at once.
			string[] lines = System.IO.File.ReadAllLines(System.IO.Path.Combine(System.AppContext.BaseDirectory, "res", name + ".txt"));
			string[][] rows = new string[lines.Length][];
			// A backslash followed by n becomes a real line break before splitting, so a text can
			// break lines while each row stays on one line of the file. A line with no tab gives
			// one cell, and reading its text cell then fails.
			for (int i = 0; i < lines.Length; i++) rows[i] = lines[i].Replace("\\n", "\n").Split('\t');
			return rows;
		}

		// Rows "id, text" as texts by id.
		private static string[] TextsById(string name)
		{
			string[][] rows = ReadTexts(name);
			// The array is sized to the largest id plus one, so ids need not be contiguous or
			// sorted: ids 0, 1 and 5 give six entries, with 2 to 4 left null. A repeated id keeps
			// the later line's text, and an empty file gives an empty array.
			int max = -1;
			foreach (string[] row in rows) max = System.Math.Max(max, int.Parse(row[0]));
			string[] texts = new string[max + 1];
			foreach (string[] row in rows) texts[int.Parse(row[0])] = row[1];
			return texts;
		}

		// kind is the row of the books (UserData.RECORD_NAME) the expense goes under.
		public void SubMoney(int value, int kind)
		{
			// The amount is taken whatever the balance is, so the balance can go below zero;
			// ChPayMoney is the check of whether it covers the amount. The same amount is booked
			// as an expense (false) under kind.
			save_.longs[SAVEL_MONEY] -= value;
			udat_.AddRecord(kind, value, false);
		}
  }
}
