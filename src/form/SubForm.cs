/*
 * Declares the constants and the per-instance and shared state of the SubForm partial class, which
 * derives from MyFormBase and implements JRunnable; no method bodies are here. The public TYPE_
 * constants give each screen kind its own integer from 0 to 174. Many smaller groups name the
 * ordered phases of step-by-step animations, the slot positions inside int arrays, and menu
 * choices. Slot groups such as WORKI_SHOP_ and BUYHIS_ end in a _MAX equal to the slot count, so a
 * new slot goes before that constant and raises it by one. Static fields are seen by every SubForm
 * instance at once, while instance fields, many of them public, hold the working data of one open
 * form and its child forms.
 */
using bririlin.unity.ui;
using bririlin.unity.graphics;
using bririlin.unity.m3d4.util3d;
using java.lang;
using java.util;

using game;
namespace form{
public partial class SubForm :  MyFormBase , JRunnable{

	
	//************************以下を変える毎にサブフォーム配列を変えること***************************
	public const int TYPE_TALK = 0;
	/// <summary>
	/// The TYPE_ values form one unbroken run from 0 through 174 with no value repeated, 175 ids in
	/// all. Because they are public const, each number is copied into every compiled use, so
	/// renumbering one changes what any already-built comparison against it means.
	/// </summary>
	public const int TYPE_TALK_ALLDISP = 1;
	public const int TYPE_DIALOG = 2;
	public const int TYPE_MAIN_MENU = 3;
	public const int TYPE_MAIN_MENU_TENNIS = 4;
	public const int TYPE_TOURNAMENT_MENU = 5;
	public const int TYPE_STREN_MENU = 6;
	public const int TYPE_PLAYER_MANAGE = 7;
	public const int TYPE_GUEST_MANAGE = 8;
	public const int TYPE_CLUB_MANAGE = 9;
	public const int TYPE_SETTING_MENU = 10;
	public const int TYPE_INFO_MENU = 11;
	public const int TYPE_SYSTEM_MENU = 12;	
	public const int TYPE_EVENT = 13;
	public const int TYPE_EVENT_DATA_YOROKOBI = 14;
	public const int TYPE_CONFIG = 15;
	public const int TYPE_MANUAL = 16;
	public const int TYPE_SAVE = 17;
	public const int TYPE_NEWS = 18;
	public const int TYPE_WAIT = 19;
	public const int TYPE_CLEARPOINT = 20;
	public const int TYPE_ENDING = 21;
	public const int TYPE_NO_MYMENU = 22;

	public const int TYPE_SAVE_MENU = 23;


	/// <summary>
	/// TYPE_FADEIN (24) and TYPE_FADEOUT (25) are separate ids from TYPE_FADE_OUT (101),
	/// TYPE_FADE_IN (102) and the numbered pair 109/110, so a check against one fade type never
	/// matches the others.
	/// </summary>
	public const int TYPE_FADEIN = 24;
	public const int TYPE_FADEOUT = 25;

	public const int TYPE_TEAMEDIT = 26;		//メンバー編成画面
	public const int TYPE_MEMBER = 27;
	public const int TYPE_MEMBER_BENCH = 28;
	public const int TYPE_CHARAINFO_LIST_EQUIP = 29;
	public const int TYPE_CHARAINFO_PLAYER_INFO_EDIT = 30;
	public const int TYPE_CHARAINFO_PLAYER_INFO_SUBWINDOW = 31;
	public const int TYPE_CHARAINFO_PLAYER_MAIN = 32;				//選手メニュー
	public const int TYPE_CHARAINFO_GUEST_MAIN = 33;				//ゲストメニュー
	public const int TYPE_CHARAINFO_GUEST_SUBFORM = 34;
	public const int TYPE_EDIT_ENEMYINFO = 35;
	public const int TYPE_EDIT_ENEMYINFO_FROM_INFO = 36;
	public const int TYPE_EDIT_COATINFO = 37;
	public const int TYPE_CHARAINFO_MAIN_DIRECT = 38;
	public const int TYPE_CHARAINFO_EQUIP_INFO = 39;
	public const int TYPE_CHARAINFO_EQUIP_SELECT = 40;

	public const int TYPE_PROC_DISMISSAL = 41;							//解雇処理
	public const int TYPE_CHARAINFO_SKIL_TOP = 42;						//スキルメニュー画面
	public const int TYPE_MEMBER_SKIL_TOP_FROMITEM = 43;
	public const int TYPE_MEMBER_SKIL_SELECT = 44;
	public const int TYPE_MEMBER_ITEM_SELECT = 45;						//アイテム入れ替え
	public const int TYPE_MEMBER_ITEM_ANIME = 46;						//アイテム入れ替えアニメ
	public const int TYPE_GUESTINFO_LIST = 47;
	public const int TYPE_MEMBER_ITEM_CATEGORYCHANGE = 48;
    public const int TYPE_MEMBER_EXPLAIN_P = 49;


	public const int TYPE_LEAGUEINFO = 50;



	public const int TYPE_LEAGUESELECT_NEW = 51;


	public const int TYPE_LEAGUESELECT_ENEMYLIST = 52;


	public const int TYPE_MATCHNEXT = 53;

	public const int TYPE_MATCH_STAS = 54;					//マッチのステータス
	public const int TYPE_MATCH_END = 55;					//試合終了画面

	public const int TYPE_MATCH_BONUS = 56;
	public const int TYPE_MATCH_BONUS_GET_TRESURE = 57;
	public const int TYPE_MATCH_BONUS_PLAYER_EXP = 58;
	public const int TYPE_MATCH_BONUS_PLAYER_TOURNAMENT_POINT = 59;
	public const int TYPE_MATCH_BONUS_SPONSOR_EXP = 60;

	public const int TYPE_MATCH_VICTORY = 61;

	public const int TYPE_FAN_FANACT = 62;
	public const int TYPE_FAN_FANACT2 = 63;
	public const int TYPE_FAN_FANACT_EF3 = 64;

	public const int TYPE_FAN_GET_FANBONUS = 65;
	public const int TYPE_FAN_BONUS_FANNUM = 66;

	public const int TYPE_SPONSOR_INFO = 67;				// スポンサー画面

	public const int TYPE_SPONSOR_EF = 68;

	public const int TYPE_SPONSOR_CONTRACT = 69;			//契約

	public const int TYPE_SPONSOR_MAIN_TOP = 70;

	public const int TYPE_TRAINING_TOP = 71;		//トップ
	public const int TYPE_TRAINING_T = 72;			//T
	public const int TYPE_TRAINING_P = 73;			//P
	public const int TYPE_TRAINING_EF3 = 74;
	public const int TYPE_TRAINING_COMBI_DIC = 75;
	public const int TYPE_TRAINING_COMBI_DIC_FROMINFO = 76;
	public const int TYPE_TRAINING_COMBI_ALL = 77;
	public const int TYPE_TRAINING_COMBI_ALL_FROMINFO = 78;

	public const int TYPE_SUPERVISOR_DATA = 79;		//監督の情報
	public const int TYPE_SUPERVISOR_CHANGE = 80;
	public const int TYPE_SUPERVISOR_YEAREND = 81;	//年の終わり

	public const int TYPE_TRADE_TOP = 82;			//トップ
	public const int TYPE_TRADE = 83;				//トレード
	public const int TYPE_TRADE_CHECK = 84;
	public const int TYPE_TRADE_EF = 85;			//トレード演出
	public const int TYPE_TRADE_SUCCESS = 86;
	public const int TYPE_TRADE_SCOUTLVUP = 87;



	public const int TYPE_ITEMDROP = 88;

	public const int TYPE_EDITFORMATION_PRINT = 89;
	public const int TYPE_QUESTMATCH_LIST_NEW = 90;

	public const int TYPE_TENANT_STRENGTH = 91;
	public const int TYPE_TENANT_VAC = 92;
	public const int TYPE_TENANT_VAC2 = 93;
	public const int TYPE_TENANT_STRENGTH2 = 94;
	public const int TYPE_TENANT_LVUP = 95;
	public const int TYPE_TENANT_INFO = 96;
	public const int TYPE_TENANT_DESTRUCT = 97;

	public const int TYPE_TENANT_INITBUILD = 98;
	public const int TYPE_CLUB_INFO = 99;

	public const int TYPE_TICKET_PRICE = 100;		//入場料再設定
	public const int TYPE_FADE_OUT = 101;			//フェードアウト
	public const int TYPE_FADE_IN = 102;			//フェードイン


	public const int TYPE_NEWGAME2 = 103;
	public const int TYPE_NEWGAME_CREATE = 104;


	public const int TYPE_TRAINING_INIT = 105;


	public const int TYPE_INCOME = 106;


	public const int TYPE_INFO_ITEM = 107;						//アイテム
	public const int TYPE_INFO_ITEMALL = 108;

	public const int TYPE_FADE_OUT2 = 109;			//フェードアウト2
	public const int TYPE_FADE_IN2 = 110;			//フェードイン2

	public const int TYPE_CLUB_HISTORY = 111;				//クラブ対戦成績
	public const int TYPE_STARTUPBONUS = 112;				//年度始め

	public const int TYPE_REPORT = 113;						//レポート
	public const int TYPE_GET_INJURY = 114;					//怪我報告

	public const int TYPE_SHOPPING_ITEMSELECT2 = 115;

	public const int TYPE_YEAR_STUDIO = 116;
	public const int TYPE_YEAR_WORLDMVP = 117;

	public const int TYPE_YEAR_CLUB_EVA = 118;		//年末クラブ評価
	public const int TYPE_YEAR_CLUB_EVA_NEWVER = 119;

	public const int TYPE_YEAR_COACH_EVA = 120;		//年末監督評価

	public const int TYPE_YEAR_SPONSOR_INCOME = 121;		//年末スポンサー収入報告

	public const int TYPE_REPRESENTAION_REPORT = 122;		//代表選手報告

	public const int TYPE_EVENT_GETMONEY = 123;				//金↑
	public const int TYPE_EVENT_REPRESENTAION_PLAYER = 124;	//代表入り
	public const int TYPE_EVENT_RANKUP = 125;				//チームランクアップ
	public const int TYPE_EVENT_QUESTMATCH_VICTORY = 126;
	public const int TYPE_EVENT_GETEXP_ALL = 127;	//クラブ経験値
	public const int TYPE_CHANGE_GAMEFORM = 128;
	public const int TYPE_CHANGE_GAMEFORM_FROMWORLDMAP = 129;
	public const int TYPE_CHANGE_TENNISFORM = 130;
	public const int TYPE_CHANGE_BGM_MAIN = 131;			//BGM変更

	public const int TYPE_TOURNAMENT_P1_LIST = 132;
	public const int TYPE_TOURNAMENT_P2_INFO = 133;
	public const int TYPE_TOURNAMENT_P25_INFO_TOURNAMENT = 134;
	public const int TYPE_TOURNAMENT_P3_JOIN_LIST = 135;
	public const int TYPE_TOURNAMENT_P4_PLAYER_LIST_NEW = 136;
	public const int TYPE_TOURNAMENT_BATTLE_TROPHY = 137;
	public const int TYPE_TOURNAMENT_GRADE_APPROVAL = 138;//格付チェック
	public const int TYPE_EDIT = 139;

	public const int TYPE_MATCH_POLICY = 140;

	public const int TYPE_CLUBACTIVITY_LIST = 141;
	public const int TYPE_CLUBACTIVITY_INFO = 142;
	public const int TYPE_CLUBACTIVITY_SCOUT_CANDIDATE = 143;
	public const int TYPE_CLUBACTIVITY_SCOUT_CANDIDATE_INFO = 144;
	public const int TYPE_CLUBACTIVITY_COURSE_GUEST_LIST = 145;

	public const int TYPE_AS_EVENT_INFO = 146;
	public const int TYPE_AS_EVENT_PRESENT_ITEM_TOP = 147;
	public const int TYPE_AS_EVENT_PRESENT_ITEM_SELECT = 148;
	public const int TYPE_AS_EVENT_ANIME = 149;
	public const int TYPE_AS_EVENT_AFTER = 150;

	public const int TYPE_SPONSOR_LIST2 = 151;
	public const int TYPE_SPONSOR_EF2 = 152;
	public const int TYPE_SPONSOR_GET_FAVORABILITY = 153;

	public const int TYPE_SPONSOR_DEVELOP_TOP = 154;
	public const int TYPE_SPONSOR_DEVELOP_LIST = 155;
	public const int TYPE_SPONSOR_DEVELOP_DEVELOP = 156;
	public const int TYPE_SPONSOR_DEVELOP_ANIME = 157;
	public const int TYPE_SPONSOR_DEVELOP_RESULT = 158;

	public const int TYPE_SHOPPING_TOP2 = 159;

	//ミニゲーム
	public const int TYPE_MINIGAME = 160;
	public const int TYPE_MINIGAME_RESULT = 161;

	public const int TYPE_COAT_LIST = 162;
	public const int TYPE_COAT_INFO = 163;
	public const int TYPE_COAT_COACHLIST = 164;
	public const int TYPE_COAT_COACHLIST_ADD = 165;
	public const int TYPE_COAT_PRACTICECOUSELIST = 166;

	public const int TYPE_INFO_PLAYERALL = 167;//選手一覧
	public const int TYPE_INFO_PLAYERALL_MATCH = 168;

	public const int TYPE_EVENT_YOROKOBI = 169;
	public const int TYPE_EVENT_YOROKOBI_GETTITLE = 170;

	public const int TYPE_AWARDS_CEREMONY = 171;//表彰式

	public const int TYPE_DIALOG_PAY_POINT = 172;

	public const int TYPE_INFO_MEMBER = 173;

	/// <summary>
	/// TYPE_PARADE is the highest screen id; a new type placed after it would take 175.
	/// </summary>
	public const int TYPE_PARADE = 174;//パレード

	//************************以上************************

	//メニュー選択


	//title menu
	const int MENU_GAME					=	0;
	/// <summary>
	/// The private MENU_ values run without gaps from MENU_GAME at 0 to MENU_SKIP_LOSE at 54, so no
	/// two menu ids collide. Being private, they are visible only inside SubForm's own partial
	/// declarations.
	/// </summary>
	const int MENU_TENNIS_TOURNAMENT	=	1;
	const int MENU_STREN				=	2;
	const int MENU_MANAGE				=	3;
	const int MENU_TEAM					=	4;
	const int MENU_INFO					=	5;
	const int MENU_SHOP					=	6;

	const int MENU_SYSTEM				=	7;
	const int MENU_GAMEEND				=	8;

	const int MENU_CONFIG				=	9;
	const int MENU_TUTORIAL				=	10;
	const int MENU_HIGHSCORE			=	11;

	const int MENU_MATCH_POLICY			=	12;

	const int MENU_TOURNAMENT_SINGLES =	13;	//シングルス選手権
	const int MENU_TOURNAMENT_DOUBLES =	14;	//ダブルス選手権
	const int MENU_TOURNAMENT_TEAMCOMPETITION	=	15;	//団体戦

	const int MENU_TENNIS_TRAINING = 16;			//トレーニング
	const int MENU_TENNIS_CLUBACTIVITY = 17;		//クラブ活動管理
	const int MENU_TENNIS_SPONSOR = 18;
	const int MENU_TENNIS_SHOPPING = 19;			//ショッピング

	const int MENU_TENNIS_PLAYER = 20;				//選手管理
	const int MENU_TENNIS_GUEST = 21;				//ゲスト管理
	const int MENU_TENNIS_MANAGE = 22;				//管理

	const int MENU_TENNIS_PLAYER_TRAINING = 23;
	const int MENU_TENNIS_PLAYER_CHANGEEQUIP = 24;	//選手装備画面
	const int MENU_TENNIS_PLAYER_COAT = 25;
	const int MENU_TENNIS_PLAYER_ITEM = 26;
	const int MENU_TENNIS_PLAYER_ALLPLAYER = 27;		//選手一覧画面

	const int MENU_TENNIS_GUEST_SCOUT			=	28;	//ゲストスカウト画面
	const int MENU_TENNIS_GUEST_ELEVATION_APPROVAL		=	29;	//ゲスト昇格承認画面
	const int MENU_TENNIS_GUEST_ITEM			=	30;	//ゲストアイテム画面
	const int MENU_TENNIS_GUEST_EXCHANGE_EVENT		=	31;

	const int MENU_TENNIS_MANAGE_CLUBACTIVITY = 32;
	const int MENU_TENNIS_MANAGE_SPONSOR = 33;	//管理スポンサー画面
	const int MENU_TENNIS_MANAGE_TOURNAMENTGRADE = 34;
	const int MENU_TENNIS_MANAGE_TENANT = 35;	//管理テナント

	const int MENU_TRAINING = 36;

	const int MENU_ITEM = 37;
	const int MENU_SKILL = 38;

	const int MENU_TRADE = 39;
	const int MENU_FAN_ACT = 40;
	const int MENU_SPONSOR = 41;

	const int MENU_TEAMINFO = 42;
	const int MENU_SVISOR = 43;

	const int MENU_GUEST_ALL = 44;


	const int MENU_FANBONUS_HISTORY = 45;

	const int MENU_TRAINING_COMBI_ALL = 46;

	const int MENU_FRIEND = 47;


	//セーブ画面メニュー
	const int MENU_SAVE				=	48;
	const int MENU_TITLE			=	49;
	const int MENU_CONTINUE			=	50;
	const int MENU_NEWGAME			=	51;
	const int MENU_DELETE			=	52;
	const int MENU_SKIP_WIN = 53;
	const int MENU_SKIP_LOSE = 54;
	
	private int err_line;
	/// <summary>
	/// One string holding two button labels joined by a tab character ('\t'), not two separate
	/// strings.
	/// </summary>
	public const string BUTTONSTR_HAI_IIE = "はい\tいいえ";

	/// <summary>
	/// EVENT_ codes 0 to 3 share their numbers with the first four EVENT_TYPE_ codes further down,
	/// so a bare value does not say which set it came from.
	/// </summary>
	public const int EVENT_HAPPY = 0;
	public const int EVENT_UNHAPPY = 1;
	public const int EVENT_SPECIAL = 2;
	public const int EVENT_END = 3;

	private const int NEWS_LINES = 6;

	public const int TALK_CHARATYPE_CHARA = 0;
	public const int TALK_CHARATYPE_PLAYER = 1;
	/// <summary>
	/// TALK_CHARATYPE_PLAYER_TENNIS is 1000, far outside the 0 to 9 range of the other talk kinds,
	/// so it can never equal one of them; TALK_CHARATYPE_PLAYER is the separate value 1.
	/// </summary>
	public const int TALK_CHARATYPE_PLAYER_TENNIS = 1000;
	public const int TALK_CHARATYPE_SPONSOR = 2;
	public const int TALK_CHARATYPE_SVISOR = 3;
	public const int TALK_CHARATYPE_SPCHARA = 4;
	public const int TALK_CHARATYPE_ASSOCIATION = 5;
	public const int TALK_CHARATYPE_TEAMDATA = 6;
	public const int TALK_CHARATYPE_PUMPKIN = 7;
	public const int TALK_CHARATYPE_WAIRO = 8;
	public const int TALK_CHARATYPE_KUMAX = 9;

	/// <summary>
	/// Window sizes come as width/height pairs numbered 1 to 8. Pairs 2, 3 and 6 are all 228 by
	/// 176, pair 1 is the same width but 28 taller (204), and pair 7 is the smallest at 111 by 61.
	/// </summary>
	public const int DEF_WSIZE_W1 = 228;
	public const int DEF_WSIZE_H1 = 204;
	public const int DEF_WSIZE_W2 = 228;
	public const int DEF_WSIZE_H2 = 176;
	public const int DEF_WSIZE_W3 = 228;
	public const int DEF_WSIZE_H3 = 176;
	public const int DEF_WSIZE_W4 = 231;
	public const int DEF_WSIZE_H4 = 185;
	public const int DEF_WSIZE_W5 = 188;
	public const int DEF_WSIZE_H5 = 90;
	public const int DEF_WSIZE_W6 = 228;
	public const int DEF_WSIZE_H6 = 176;
	public const int DEF_WSIZE_W7 = 111;
	public const int DEF_WSIZE_H7 = 61;
	public const int DEF_WSIZE_W8 = 220;
	public const int DEF_WSIZE_H8 = 186;

	/// <summary>
	/// These durations are independent of STATUSBONUS_FADEOUT_TIME, which also happens to be 35;
	/// changing one leaves the other as it is.
	/// </summary>
	private const int EVENTMSG_ANIME_TIME = 35;
	private const int TARADE_ANIME_TIME = 50;

	/// <summary>
	/// AMR_ phases 0 to 6 alternate a WAIT step with an action step (scroll, effect, count
	/// animation) and end on a wait; here the two-digit Pnn tag equals the value.
	/// </summary>
	public const int AMR_P00_WAIT = 0;
	public const int AMR_P01_SCROLL = 1;
	public const int AMR_P02_WAIT = 2;
	public const int AMR_P03_EFFWAP = 3;
	public const int AMR_P04_WAIT = 4;
	public const int AMR_P05_CNTANIME = 5;
	public const int AMR_P06_WAIT = 6;

	private const int AMBE_T_J = 12;
	private const int AMBE_T_W = 5;
	private const int AMBE_T_SUM = 22;

	/// <summary>
	/// AMB_ uses the same wait/action alternation as AMR_ without the scroll step, so the numbers
	/// differ: the effect step is 3 in AMR_ but 1 in AMB_.
	/// </summary>
	public const int AMB_P00_WAIT = 0;
	public const int AMB_P01_EFFWAP = 1;
	public const int AMB_P02_WAIT = 2;
	public const int AMB_P03_CNTANIME = 3;
	public const int AMB_P04_WAIT = 4;

	private const int TRA_END = 20;
	private const int SP_NEGORESULT_ANIME = 10;
	private const int SPEF_TIME = 25;

	/// <summary>
	/// P41_WAIT and P51_WAIT are inserted steps, so from 5 on the Pnn tag no longer equals the
	/// value: P5_RET is 6 and P6_GETPOINT is 8. Compare against the names, not the tags.
	/// </summary>
	public const int SPAIDX_P0_WAIT = 0;
	public const int SPAIDX_P1_F_ST = 1;
	public const int SPAIDX_P2_THROW = 2;
	public const int SPAIDX_P3_EFEND = 3;
	public const int SPAIDX_P4_EFF = 4;
	public const int SPAIDX_P41_WAIT = 5;
	public const int SPAIDX_P5_RET = 6;
	public const int SPAIDX_P51_WAIT = 7;
	public const int SPAIDX_P6_GETPOINT = 8;

	private const int SPAALLIDX_P0_WAIT = 0;
	private const int SPAALLIDX_P1_METER = 1;
	private const int SPAALLIDX_P2_WAIT = 2;
	private const int SPAALLIDX_P3_SCROLL = 3;
	private const int SPAALLIDX_P4_WAIT = 4;

	private const int SPEFIDX_WAIT = 0;
	private const int SPEFIDX_SIZE = 1;
	private const int SPEFIDX_POSINDEX = 2;

	/// <summary>
	/// TRADE_EF_ names seven positions 0 to 6, with TRADE_EF_END as the last named one rather than
	/// a count.
	/// </summary>
	public const int TRADE_EF_CNT = 0;
	public const int TRADE_EF_CNT_EFF = 1;
	public const int TRADE_EF_PAY_COIN = 2;
	public const int TRADE_EF_PAYCOIN_EFFSTATE = 3;
	public const int TRADE_EF_FEELPT = 4;
	public const int TRADE_EF_FEELPT_MIN = 5;
	public const int TRADE_EF_END = 6;

	/// <summary>
	/// ITEMDROP_ phases 0 to 5 alternate waits with put, return and open steps.
	/// </summary>
	private const int ITEMDROP_P0_WAIT = 0;
	private const int ITEMDROP_P1_PUT = 1;
	private const int ITEMDROP_P2_WAIT = 2;
	private const int ITEMDROP_P3_RETURN = 3;
	private const int ITEMDROP_P4_OPEN = 4;
	private const int ITEMDROP_P5_WAIT = 5;

	private const int GEOT_P0_WAIT = 0;
	private const int GEOT_P1_MOVE = 1;
	private const int GEOT_P2_EXP = 2;

	/// <summary>
	/// P61, P62 and P65 are inserted after P6, which pushes P7_CNTANIME to 10 and P9_WAIT to 12;
	/// the last phase is 12, so 13 phases in all.
	/// </summary>
	public const int ANIME_CLUBEVA_P0_WAIT = 0;
	public const int ANIME_CLUBEVA_P1_APPEAR1 = 1;
	public const int ANIME_CLUBEVA_P2_WAIT = 2;
	public const int ANIME_CLUBEVA_P3_APPEAR2 = 3;
	public const int ANIME_CLUBEVA_P4_WAIT = 4;
	public const int ANIME_CLUBEVA_P5_APPEAR3 = 5;
	public const int ANIME_CLUBEVA_P6_WAIT = 6;
	public const int ANIME_CLUBEVA_P61_APPEAR4 = 7;
	public const int ANIME_CLUBEVA_P62_WAIT = 8;
	public const int ANIME_CLUBEVA_P65_BESTCOACH = 9;
	public const int ANIME_CLUBEVA_P7_CNTANIME = 10;
	public const int ANIME_CLUBEVA_P8_APPEAR5 = 11;
	public const int ANIME_CLUBEVA_P9_WAIT = 12;

	/// <summary>
	/// Two message steps come first, then a jump up, a wait and a jump down, then the third message
	/// at 5.
	/// </summary>
	public const int YWMVP_P0_MSG1 = 0;
	public const int YWMVP_P1_MSG2 = 1;
	public const int YWMVP_P2_JAMPUP = 2;
	public const int YWMVP_P3_JAMPWAIT = 3;
	public const int YWMVP_P4_JAMPDOWN = 4;
	public const int YWMVP_P5_MSG3 = 5;

	public const int BE_EFF_WAIT = 8;

	/// <summary>
	/// Phases 0 to 4 are step ids, while STATUSBONUS_FADEOUT_TIME (35) is a duration, not a phase
	/// number.
	/// </summary>
	public const int STATUSBONUS_P0_FADEOUT = 0;
	public const int STATUSBONUS_P1_APPEAR = 1;
	public const int STATUSBONUS_P2_CNT = 2;
	public const int STATUSBONUS_P3_GET = 3;
	public const int STATUSBONUS_P4_SELECT = 4;
	public const int STATUSBONUS_FADEOUT_TIME = 35;

	public const string HISHOKO_NAME = "姫川たま子";
	public const string ASSOCIATION_NAME = "テニス協会";
	public const string PUMPKIN_NAME = "ﾊﾟﾝﾌﾟｷﾝ商会";

	/// <summary>
	/// Private spotlight states 0 to 2: one bright state and two dark variants.
	/// </summary>
	private const int SPOTLIGHTSTATE_BRIGHT = 0;
	private const int SPOTLIGHTSTATE_DARK_LOFF = 1;
	private const int SPOTLIGHTSTATE_DARK_LON = 2;

	public const int LEAGUE_FROM_MAIN = 0;
	public const int LEAGUE_FROM_SOCCER = 1;

	/// <summary>
	/// Static references: one copy of each is shared by all SubForm instances, so assigning one
	/// from any form changes what every other form sees.
	/// </summary>
	private static game.UserData udat_;
	private static game.ClubManager clubManager_;
	private static game.GameManager gameManager_;

	public int  type_;
	private int scrollValue_;
	/// <summary>
	/// A bool field starts as false until something sets it.
	/// </summary>
	public bool untilActiveHide_;
	public int  select_;

	private int x_;
	private int y_;

	private int loopCounter_;
	public int frame_;
	public int frame2_;
	private string name_;
	private TextLayout textLay_;
	/// <summary>
	/// A jagged array: each row is its own int[], rows may differ in length, and a row stays null
	/// until assigned.
	/// </summary>
	private int[][] menus_;
	private string[] selectButtons_;

	/// <summary>
	/// Public int slots that code outside the class can read and set directly; they start at 0.
	/// </summary>
	public int value1_;
	public int value2_;
	public int value3_;
	private int training_cnt;

	private string text_;
	/// <summary>
	/// textIdx_ is a plain int kept next to textAry_; nothing here ties its range to the array
	/// length.
	/// </summary>
	private string[] textAry_;
	private int textIdx_;

	private int pagesNum_;
	private int page_;
	public int page2_;

	public int humanCharaType_;
	public int humanCharaIndex_;

	/// <summary>
	/// These fields have SubForm's own type, so one form can hold other SubForm instances as nested
	/// dialogs or sub-screens; each is null until assigned.
	/// </summary>
	private SubForm dialog_;
	private SubForm dialog2_;
	private SubForm subForm_;
	/// <summary>
	/// A separate slot from dialog_ and dialog2_, so filling it does not replace either of those.
	/// </summary>
	private SubForm dialog_goCoinShop_;

	private string talkArg_;
	private int nextIndex_;
	/// <summary>
	/// A non-generic java.util.Vector: elements come back typed as object and must be cast before
	/// use.
	/// </summary>
	private java.util.Vector script_;

	private Offscreen offscreen_;
	
	/// <summary>
	/// Static bools: one value shared by every SubForm, false until set.
	/// </summary>
	public static bool goCoinShop_Install_;
	
	public static bool shopping_top;
		
	/// <summary>
	/// Three separate arrays, each null until assigned; nothing here forces them to the same
	/// length.
	/// </summary>
	private int[] eventIds_;
	private int[] eventData_;
	private string[] eventTexts_;

	private int jingle_;

	private int saveState_;

	//FormObjectの汎用配列
	public int arg1_;
	public int arg2_;
	public int wait_;
	public int[] valueAry;
	public int[][] valueArys;
	/// <summary>
	/// Untyped Vector holders, each null until assigned, like the Vector arrays that follow.
	/// </summary>
	private Vector ary1,ary2,ary3;
	private Vector[] arys;
	private Vector[] arys2;
	private Vector[] arys_all;

	/// <summary>
	/// These data references are public, so code outside the class can assign the record a form
	/// works on before or while the form is used.
	/// </summary>
	public data.ClubActivityData clubActivityData_;
	public data.SponsorData sponsorData_;
	public data.BasePlayerData basePlayerData_;
	public Player player_;
	public data.PlayerData playerData_;
	/// <summary>
	/// tenantId_ and tenantDataId_ are two distinct ints; no link between them is shown here.
	/// </summary>
	public int tenantId_;
	public int tenantDataId_;

	public data.TournamentData tournamentData_;
	public data.ItemData itemData_;
	public data.TeamData teamData_;
	public data.TrainingCombiData trainingCombiData_;

	public data.TenantData tenantData_;


	public data.TrainingData trainingData_;
	public TArea tArea_;
	public Tenant tenant_;
	
	public data.PracticeCourseData practiceCourseData_;

	public int reportId_;

	/// <summary>
	/// A static string, null until assigned, shared by all SubForm instances.
	/// </summary>
	private static string ticketPriceMessage;		//入場料再設定の時、メッセージ
	
	private float[] spotLightPos_;

	//ワールドマッププレビュー用に変数持つ
	public static int worldMapSaveSelect_;

	private int[][] zsort_mhobj;

	/// <summary>
	/// WVIC_ names two slots, 0 and 1, and WVIC_END (2) is the slot count.
	/// </summary>
	private const int WVIC_PDATAID	= 0;
	private const int WVIC_WAIT		= 1;
	private const int WVIC_END		= 2;

	private Vector3D[] w_vic_pos;
	private int[][] w_vic_data;

	//種目枠
	private const int FW_CWAIT_MAX = 35;
	/// <summary>
	/// The cumulative-wait bounds give a 5 to 35 range.
	/// </summary>
	private const int FW_CWAIT_MIN = 5;
	/// <summary>
	/// The frame geometry agrees with itself: FW_RIGHT_X minus FW_LEFT_X is 216 - 24 = 192 = FW_W,
	/// and FW_BOTTOM_Y minus FW_TOP_Y is 91 - 28 = 63 = FW_H, so a change to one needs matching
	/// changes to the others.
	/// </summary>
	private const int FW_W = 192;
	private const int FW_H = 63;
	private const int FW_LEFT_X = 24;
	private const int FW_RIGHT_X = 216;
	private const int FW_TOP_Y = 28;
	private const int FW_BOTTOM_Y = 91;

	/// <summary>
	/// Per-frame arrays, null until allocated.
	/// </summary>
	private int[] fw_goRate;
	private int[] fw_cnt;
	private int[][] fw_pos;
	private int[][] fw_zsort;
	private int fw_commonWait;

	private const int SID_TA = 0;
	private const int SID_YO = 1;
	private const int SID_NA = 2;

	//選手の動き
	public int[] wmParam_;			//0:状態 1:状態カウンタ 2:状態ページ

	//MR選手ジャンプ
	private const int ANIME_LEFT_X = 73;
	private const int ANIME_RIGHT_X = 168;
	private const int ANIME_Y = 146;

	/// <summary>
	/// One way of the jump takes 28 steps; the kick takes 6.
	/// </summary>
	private const int ANIME_ONEWAY_TIME = 28;
	private const int ANIME_KICK_TIME = 6;

	/// <summary>
	/// Two ints declared together; both start at 0.
	/// </summary>
	private int processStep_,processStepCnt_;
	private JThread th_;
	private Vector[] marketResult_;

	private string sendName_,sendAsk_;
	private bool sendState_;
	private int sendStep_;

	/// <summary>
	/// Two separate strings, both null until assigned.
	/// </summary>
	private string passWord_;
	private string passDecode_;

	/// <summary>
	/// Signed bytes with range -128 to 127, the same as a Java byte, so a raw byte above 127 is
	/// held as a negative number: 0xFF reads as -1.
	/// </summary>
	private sbyte[] receiveData_;

	//アイテム選択画面
	private const int ITEMTOPSELECT_VALUE = 999;

	public int udArrowCnt;
	/// <summary>
	/// A long, so it can hold time values beyond the int range.
	/// </summary>
	public long touchInvalidTime_;

	//レポートの種類
	public const int REPORT_STARTUPBONUS		=	0;	//年度始めボーナスが入りました
	/// <summary>
	/// REPORT_ kinds run without gaps from 0 to 13.
	/// </summary>
	public const int REPORT_TRAINING_LVUP		=	1;	//トレーニングコンビネーションレベルアップ
	public const int REPORT_TRAINING_DISCOVER	=	2;
	public const int REPORT_SPONSOR_DISCOVER	=	3;
	public const int REPORT_SPONSOR_CONSTRUCT	=	4;
	public const int REPORT_GET_SCOUTEXP		=	5;
	public const int REPORT_DISCOVER_TRACOMBI	=	6;
	public const int REPORT_NAMEVALUEBONUS_ACHIVE	=	7;
	public const int REPORT_PRACTICE_ELEVATIONOK	=	8;
	public const int REPORT_PRACTICE_SATISFYLVUP	=	9;
	public const int REPORT_SPONSOR_LVUP		=	10;	//スポンサークラスアップ
	public const int REPORT_APPEAR_TEAM			=	11;	//対戦相手　新規チーム登場
	public const int REPORT_BONUSGAME_TRAINING	=	12;
	public const int REPORT_BONUSGAME_SPONSOR	=	13;

	/// <summary>
	/// A purchase history entry is three ints (data index, day, coin count), and BUYHIS_MAX (3) is
	/// its length; the coin count sits in slot 2.
	/// </summary>
	public const int BUYHIS_DATAIDX	=	0;
	public const int BUYHIS_DAY		=	1;
	public const int BUYHIS_COINNUM	=	2;

	public const int BUYHIS_MAX		=	3;

	/// <summary>
	/// YEARSV_AN_ names slots 0 to 4, and YEARSV_AN_END (5) is the slot count.
	/// </summary>
	public const int YEARSV_AN_LV		=	0;
	public const int YEARSV_AN_EXP		=	1;
	public const int YEARSV_AN_ANIME	=	2;
	public const int YEARSV_AN_LVUP		=	3;
	public const int YEARSV_AN_ADD		=	4;

	public const int YEARSV_AN_END		=	5;
	
	public const int LEAGUE_WIN_TIME = 30;

	public const int WM_SID_CAMERAMOVE	=	0;
	public const int WM_SID_DISCOVER_WM	=	1;

	/// <summary>
	/// WM_STATE, WM_STATECNT and WM_STATEPAGE (0 to 2) line up with the three slots listed for
	/// wmParam_, and WM_END (3) is that slot count.
	/// </summary>
	public const int WM_STATE		=	0;
	public const int WM_STATECNT	=	1;
	public const int WM_STATEPAGE	=	2;

	public const int WM_END			=	3;

	public const int WMSTATE_NORMAL			=	0;
	public const int WMSTATE_CAMERAMOVE		=	1;
	public const int WMSTATE_DISCOVER_EFF		=	2;
	


	/// <summary>
	/// Private step ids 0 to 2 for the send sequence, next to the sendStep_ field declared above.
	/// </summary>
	private const int USER_SEND_STEP_SELECT			=	0;
	private const int USER_SEND_STEP_DATA_SEND		=	1;
	private const int USER_SEND_STEP_MAIL			=	2;

	private const int RECOVERY_RECEIVE_STEP_ASK		=	0;
	private const int RECOVERY_RECEIVE_STEP_CHECK	=	1;
	private const int RECOVERY_RECEIVE_STEP_OVERWRITE=	2;
	
	private const int SHOW_KAKIN_LIST_H = 7;

	public const int ADD_LIST_W = 40;

	public const int ADD_TSIZE = 30;
	
	/// <summary>
	/// A negative added height, so it moves upward.
	/// </summary>
	public const int UPARROW_ADDH = -10;
	public const int UPARROW_OY = 13;

	/// <summary>
	/// Most ADDH_ values are 3; the exceptions are FANACT at 7, PLAYERDIRECT at 4, and the two N_CR
	/// values at 2.
	/// </summary>
	public const int ADDH_FANACT = 7;
	public const int ADDH_ITEMSHOP = 3;
	public const int ADDH_COINSHOP = 3;
	public const int ADDH_SPONSOR = 3;
	public const int ADDH_ITEM = 3;
	public const int ADDH_SKILLTOP = 3;
	public const int ADDH_SKILL = 3;
	public const int ADDH_TRAINING = 3;
	public const int ADDH_TRADETOP = 3;
	public const int ADDH_TRADE = 3;
	public const int ADDH_BUILD = 3;
	public const int ADDH_TCOMBI = 3;


	public const int ADDH_PLAYERDIRECT = 4;

	public const int ADDH_NEWGAME = 3;

	public const int ADDH_N_CRTOP = 2;
	public const int ADDH_N_CRBAR = 2;

	/// <summary>
	/// Private step ids 0 to 5 for the ticket shop flow.
	/// </summary>
	private const int TICKET_SHOP_GET_LIST = 0;
	private const int TICKET_SHOP_GREETING = 1;
	private const int TICKET_SHOP_BUY = 2;
	private const int TICKET_SHOP_MARKET_CHECK = 3;
	private const int TICKET_SHOP_GO_MARKET = 4;
	private const int TICKET_SHOP_MARKET_NOTES = 5;

	private const int CHECK_MARKET_LIST_STEP_CONNECT = 0;
	private const int CHECK_MARKET_LIST_STEP_LIST = 1;
	private const int CHECK_MARKET_LIST_STEP_REFLECTION = 2;

	public const int TRADE_PAGE2_SELECT = 0;
	public const int TRADE_PAGE2_DOWNLOAD = 1;

	/// <summary>
	/// The second bonus end frame (50) is roughly twice the first (24).
	/// </summary>
	private const int PLAY_BONUS_END_FRAME = 24;
	private const int PLAY_BONUS2_END_FRAME = 50;

	public const int MATCHFAP_PAGE0_RET = 0;
	public const int MATCHFAP_PAGE1_SELECT = 1;
	public const int MATCHFAP_PAGE2_APPLY = 2;

	public const int COINSHOP_ELEMENTNUM = 6;

	/// <summary>
	/// The first four SHOPID_ values, 0 to 3, equal WORKI_SHOPTYPE_RACKET to WORKI_SHOPTYPE_GOODS
	/// below by number.
	/// </summary>
	public const int SHOPID_RACKET = 0;
	public const int SHOPID_UNIFORM = 1;
	public const int SHOPID_ACCESORY = 2;
	public const int SHOPID_GOODS = 3;
	public const int SHOPID_SELLITEM = 4;
	public const int SHOPID_MINIGAME = 4;

	public const int COATINFO_S00_COACH = 0;
	public const int COATINFO_S01_COATMAPCHIP = 1;
	public const int COATINFO_S_MAX = 2;

	/// <summary>
	/// A treasure entry is three ints (type, value, box colour), and IDX_MAX (3) is its length; the
	/// TYPE_ codes that follow give five kinds, 0 to 4.
	/// </summary>
	public const int MATCHBONUS_GETTRESURE_IDX_TYPE = 0;
	public const int MATCHBONUS_GETTRESURE_IDX_VALUE = 1;
	public const int MATCHBONUS_GETTRESURE_IDX_BOXCOLOR = 2;
	public const int MATCHBONUS_GETTRESURE_IDX_MAX = 3;

	public const int MATCHBONUS_GETTRESURE_TYPE_MONEY = 0;
	public const int MATCHBONUS_GETTRESURE_TYPE_RP_SATISFY = 1;
	public const int MATCHBONUS_GETTRESURE_TYPE_RP_PRACTICE = 2;
	public const int MATCHBONUS_GETTRESURE_TYPE_RP_IDEAP = 3;
	public const int MATCHBONUS_GETTRESURE_TYPE_ITEM = 4;

	/// <summary>
	/// Twelve shop slots, 0 to 11; an array laid out this way needs WORKI_SHOP_MAX (12) elements.
	/// </summary>
	public const int WORKI_SHOP_TYPE = 0;
	public const int WORKI_SHOP_CHEERCNT = 1;
	public const int WORKI_SHOP_CHARACHANGECNT = 2;
	public const int WORKI_SHOP_DIRECT = 3;
	public const int WORKI_SHOP_DIRECTCHANGECNT = 4;
	public const int WORKI_SHOP_SALETYPE = 5;
	public const int WORKI_SHOP_OLD_SELECT = 6;
	public const int WORKI_SHOP_OLD_PAGE = 7;
	public const int WORKI_SHOP_OLD_PLAYERINDEX = 8;
	public const int WORKI_SHOP_BUY_FUKIDASHI_CNT = 9;
	public const int WORKI_SHOP_PLAYERINDEX = 10;
	public const int WORKI_SHOP_EQUIPDIALOG = 11;
	public const int WORKI_SHOP_MAX = 12;

	/// <summary>
	/// WORKI_SHOPTYPE_ adds a fifth kind, 4, beyond the four that match SHOPID_.
	/// </summary>
	public const int WORKI_SHOPTYPE_RACKET = 0;
	public const int WORKI_SHOPTYPE_CLOTHES = 1;
	public const int WORKI_SHOPTYPE_ACCESORY = 2;
	public const int WORKI_SHOPTYPE_GOODS = 3;
	public const int WORKI_SHOPTYPE_CLOTHES_ONLEY_UNIFORM_UPPER = 4;

	public const int WORKI_SHOPTIME_CHARACHANGE = 6;
	public const int WORKI_SHOPTIME_DIRECTCHANGE = 4;
	public const int WORKI_SHOPJUMPHEIGHT_CHARACHANGE = 4;

	public const int WORKI_SHOPTOP_ITEMDATA00 = 0;
	public const int WORKI_SHOPTOP_ITEMDATA01 = 1;
	public const int WORKI_SHOPTOP_ITEMDATA02 = 2;
	public const int WORKI_SHOPTOP_ITEMDATA03 = 3;
	public const int WORKI_SHOPTOP_MAX = 4;

	/// <summary>
	/// The DISP_ slots mirror the START_ slots at an offset of 3: START_METER is 1 and DISP_METER
	/// is 4.
	/// </summary>
	public const int WORKI_SPONSOR_GF_START_LV = 0;
	public const int WORKI_SPONSOR_GF_START_METER = 1;
	public const int WORKI_SPONSOR_GF_START_ADD = 2;
	public const int WORKI_SPONSOR_GF_DISP_LV = 3;
	public const int WORKI_SPONSOR_GF_DISP_METER = 4;
	public const int WORKI_SPONSOR_GF_DISP_ADD = 5;
	public const int WORKI_SPONSOR_GF_JUMPCNT = 6;
	public const int WORKI_SPONSOR_GF_MAX = 7;

	public const int WORKI_TRAINING_TOP_OLD_SELECT = 0;
	public const int WORKI_TRAINING_TOP_CHEER_INDEX = 1;
	public const int WORKI_TRAINING_TOP_CHEER_CNT = 2;
	public const int WORKI_TRAINING_TOP_MAX = 3;

	/// <summary>
	/// A one-slot layout: WORKI_TRAINING_P_MAX is 1.
	/// </summary>
	public const int WORKI_TRAINING_P_ROTATE_CNT = 0;
	public const int WORKI_TRAINING_P_MAX = 1;

	/// <summary>
	/// Slot 0 holds the type and slots 1 to 5 hold the sub-values, 6 slots in all.
	/// </summary>
	public const int WORKI_EVENTYOROKOBI_TYPE = 0;
	public const int WORKI_EVENTYOROKOBI_SUBVALUE1 = 1;
	public const int WORKI_EVENTYOROKOBI_SUBVALUE2 = 2;
	public const int WORKI_EVENTYOROKOBI_SUBVALUE3 = 3;
	public const int WORKI_EVENTYOROKOBI_SUBVALUE4 = 4;
	public const int WORKI_EVENTYOROKOBI_SUBVALUE5 = 5;
	public const int WORKI_EVENTYOROKOBI_MAX = 6;

	/// <summary>
	/// Each value has a _SAVE slot right after it: PRACTICEPOLICY 0 with its save at 1, COATDATAID
	/// 2 with its save at 3.
	/// </summary>
	public const int WORKI_COATINFO_PRACTICEPOLICY = 0;
	public const int WORKI_COATINFO_PRACTICEPOLICY_SAVE = 1;
	public const int WORKI_COATINFO_COATDATAID = 2;
	public const int WORKI_COATINFO_COATDATAID_SAVE = 3;
	public const int WORKI_COATINFO_TAREAINDEX = 4;
	public const int WORKI_COATINFO_CHEERCNT = 5;
	public const int WORKI_COATINFO_MAX = 6;

	public const int WORKI_MATCHEND_ADD_DISP = 0;
	public const int WORKI_MATCHEND_ADD_INIT = 1;
	public const int WORKI_MATCHEND_MAX = 2;

	/// <summary>
	/// Sixteen slots in groups of three, with the item n slot at the group base plus n: VALUE 0 to
	/// 2 (then VALUE02_LV at 3), ADD INIT 4 to 6, ADD DISP 7 to 9, START 10 to 12 and END 13 to 15.
	/// For example, VALUE01_END = 13 + 1 = 14.
	/// </summary>
	public const int WORKI_MATCHBONUS_VALUE00 = 0;
	public const int WORKI_MATCHBONUS_VALUE01 = 1;
	public const int WORKI_MATCHBONUS_VALUE02 = 2;
	public const int WORKI_MATCHBONUS_VALUE02_LV = 3;
	public const int WORKI_MATCHBONUS_ADD00_INIT = 4;
	public const int WORKI_MATCHBONUS_ADD01_INIT = 5;
	public const int WORKI_MATCHBONUS_ADD02_INIT = 6;
	public const int WORKI_MATCHBONUS_ADD00_DISP = 7;
	public const int WORKI_MATCHBONUS_ADD01_DISP = 8;
	public const int WORKI_MATCHBONUS_ADD02_DISP = 9;
	public const int WORKI_MATCHBONUS_VALUE00_START = 10;
	public const int WORKI_MATCHBONUS_VALUE01_START = 11;
	public const int WORKI_MATCHBONUS_VALUE02_START = 12;
	public const int WORKI_MATCHBONUS_VALUE00_END = 13;
	public const int WORKI_MATCHBONUS_VALUE01_END = 14;
	public const int WORKI_MATCHBONUS_VALUE02_END = 15;
	public const int WORKI_MATCHBONUS_MAX = 16;

	public const int WORKI_EQUIPSLOT_INDEX = 0;
	public const int WORKI_EQUIPSLOT_ITEMDATAID = 1;
	public const int WORKI_EQUIPSLOT_DIRECT = 2;
	public const int WORKI_EQUIPSLOT_DIRECTCHANGECNT = 3;
	public const int WORKI_EQUIPSLOT_MAX = 4;

	/// <summary>
	/// The six bottom entries BTM_P1 to BTM_G3 sit at 6 to 11, and each _CNT slot is its base plus
	/// 6: BTM_G2 at 10 pairs with BTM_G2_CNT at 16. BESTCOACH_UID is 18 and the count is 19.
	/// </summary>
	public const int WORKI_YEAR_CLUBEVA_PLAYER1 = 0;
	public const int WORKI_YEAR_CLUBEVA_PLAYER2 = 1;
	public const int WORKI_YEAR_CLUBEVA_GUEST1 = 2;
	public const int WORKI_YEAR_CLUBEVA_GUEST2 = 3;
	public const int WORKI_YEAR_CLUBEVA_SPONSOR1 = 4;
	public const int WORKI_YEAR_CLUBEVA_SPONSOR2 = 5;
	public const int WORKI_YEAR_CLUBEVA_BTM_P1 = 6;
	public const int WORKI_YEAR_CLUBEVA_BTM_P2 = 7;
	public const int WORKI_YEAR_CLUBEVA_BTM_P3 = 8;
	public const int WORKI_YEAR_CLUBEVA_BTM_G1 = 9;
	public const int WORKI_YEAR_CLUBEVA_BTM_G2 = 10;
	public const int WORKI_YEAR_CLUBEVA_BTM_G3 = 11;
	public const int WORKI_YEAR_CLUBEVA_BTM_P1_CNT = 12;
	public const int WORKI_YEAR_CLUBEVA_BTM_P2_CNT = 13;
	public const int WORKI_YEAR_CLUBEVA_BTM_P3_CNT = 14;
	public const int WORKI_YEAR_CLUBEVA_BTM_G1_CNT = 15;
	public const int WORKI_YEAR_CLUBEVA_BTM_G2_CNT = 16;
	public const int WORKI_YEAR_CLUBEVA_BTM_G3_CNT = 17;
	public const int WORKI_YEAR_CLUBEVA_BESTCOACH_UID = 18;
	public const int WORKI_YEAR_CLUBEVA_MAX = 19;

	/// <summary>
	/// ISUSER_WIN lives in an int slot, so the win flag is held as a number, not a bool.
	/// </summary>
	public const int WORKI_AWARDS_CEREMONY_TOURNAMENTDATAID = 0;
	public const int WORKI_AWARDS_CEREMONY_TEAMDATAID_USER = 1;
	public const int WORKI_AWARDS_CEREMONY_TEAMDATAID_ENEMY = 2;
	public const int WORKI_AWARDS_CEREMONY_ISUSER_WIN = 3;
	public const int WORKI_AWARDS_CEREMONY_MAX = 4;

	/// <summary>
	/// Only slots 0 and 12 are named here; slots 1 to 11 have no names, yet WORKI_MEMBERINFO_MAX
	/// (13) counts them.
	/// </summary>
	public const int WORKI_MEMBERINFO_MEMBERNUM = 0;
	public const int WORKI_MEMBERINFO_TERM_METERMAX = 12;
	public const int WORKI_MEMBERINFO_MAX = 13;

	/// <summary>
	/// The favourability and negotiation animations use the same phase numbering: wait, add, wait,
	/// meter, wait.
	/// </summary>
	public const int ANIME_SPONSOR_GET_FAVORABILITY_P00_WAIT = 0;
	public const int ANIME_SPONSOR_GET_FAVORABILITY_P01_ADD = 1;
	public const int ANIME_SPONSOR_GET_FAVORABILITY_P02_WAIT = 2;
	public const int ANIME_SPONSOR_GET_FAVORABILITY_P03_METER = 3;
	public const int ANIME_SPONSOR_GET_FAVORABILITY_P04_WAIT = 4;

	public const int ANIME_SPONSOR_NEGO_P00_WAIT = 0;
	public const int ANIME_SPONSOR_NEGO_P01_ADD = 1;
	public const int ANIME_SPONSOR_NEGO_P02_WAIT = 2;
	public const int ANIME_SPONSOR_NEGO_P03_METER = 3;
	public const int ANIME_SPONSOR_NEGO_P04_WAIT = 4;

	/// <summary>
	/// P005 at 1 shifts every later tag, so P16_WAIT is 17. The three J rounds each take five steps
	/// (J1 at 1 to 5, J2 at 6 to 10, J3 at 11 to 15), followed by the scroll at 16 and the final
	/// wait at 17.
	/// </summary>
	public const int ANIME_SPONSOR_DEVEL_P00_WAIT = 0;
	public const int ANIME_SPONSOR_DEVEL_P005_J1_WAIT = 1;
	public const int ANIME_SPONSOR_DEVEL_P01_J1_JUMP = 2;
	public const int ANIME_SPONSOR_DEVEL_P02_J1_WAIT = 3;
	public const int ANIME_SPONSOR_DEVEL_P03_J1_ITEM = 4;
	public const int ANIME_SPONSOR_DEVEL_P04_J1_WAIT = 5;
	public const int ANIME_SPONSOR_DEVEL_P05_J2_WAIT = 6;
	public const int ANIME_SPONSOR_DEVEL_P06_J2_JUMP = 7;
	public const int ANIME_SPONSOR_DEVEL_P07_J2_WAIT = 8;
	public const int ANIME_SPONSOR_DEVEL_P08_J2_ITEM = 9;
	public const int ANIME_SPONSOR_DEVEL_P09_J2_WAIT = 10;
	public const int ANIME_SPONSOR_DEVEL_P10_J3_WAIT = 11;
	public const int ANIME_SPONSOR_DEVEL_P11_J3_JUMP = 12;
	public const int ANIME_SPONSOR_DEVEL_P12_J3_WAIT = 13;
	public const int ANIME_SPONSOR_DEVEL_P13_J3_ITEM = 14;
	public const int ANIME_SPONSOR_DEVEL_P14_J3_WAIT = 15;
	public const int ANIME_SPONSOR_DEVEL_P15_SCROLL = 16;
	public const int ANIME_SPONSOR_DEVEL_P16_WAIT = 17;

	public const int AEG_C = 6;
	public const int AEG_W = 6;
	public const int AEG_WD = 14;
	public const int AEE_W1 = 6;
	public const int AEE_W2 = 25;
	public const int AEE_JUMPT = 10;

	/// <summary>
	/// A treasure jump lasts 8 steps, and each single wait lasts 4.
	/// </summary>
	public const int ANIME_TRESURE_GET_TIME_JUMP = 8;
	public const int ANIME_TRESURE_GET_TIME_ONEWAIT = 4;

	public const int ANIME_AWARDS_CEREMONEY_P00_WAIT = 0;
	public const int ANIME_AWARDS_CEREMONEY_P01_MOVE = 1;
	public const int ANIME_AWARDS_CEREMONEY_P02_WAIT = 2;
	public const int ANIME_AWARDS_CEREMONEY_P03_FUKIDASHI = 3;
	public const int ANIME_AWARDS_CEREMONEY_P04_WAIT = 4;
	public const int ANIME_AWARDS_CEREMONEY_P05_CHEER = 5;
	public const int ANIME_AWARDS_CEREMONEY_P06_WAIT = 6;

	/// <summary>
	/// Keyboard input ids start at 1, so the value 0 matches none of them.
	/// </summary>
	private const int KEYBOARDINPUT_ID_CLUBNAME = 1;
	private const int KEYBOARDINPUT_ID_HERONAME1 = 2;
	private const int KEYBOARDINPUT_ID_HERONAME2 = 3;

	/// <summary>
	/// EVENT_TYPE_ runs 0 to 5, separate from the EVENT_ set above even where the numbers coincide.
	/// </summary>
	public const int EVENT_TYPE_GLAD = 0;
	public const int EVENT_TYPE_SAD = 1;
	public const int EVENT_TYPE_QUESTVICTORY = 2;
	public const int EVENT_TYPE_ALLGETEXP = 3;
	public const int EVENT_TYPE_GETMONEY = 4;
	public const int EVENT_TYPE_TEAMRANKUP = 5;

	/// <summary>
	/// EVENTYOROKOBI_TYPE_ kinds run 0 to 6, and the count is 7.
	/// </summary>
	public const int EVENTYOROKOBI_TYPE_GET_PLAYER = 0;
	public const int EVENTYOROKOBI_TYPE_GET_GUEST = 1;
	public const int EVENTYOROKOBI_TYPE_ELEVATIONOK_GUEST = 2;
	public const int EVENTYOROKOBI_TYPE_GUEST_SATISFY_BONUS = 3;
	public const int EVENTYOROKOBI_TYPE_SPONSOR_LVUP_BONUS = 4;
	public const int EVENTYOROKOBI_TYPE_ASSOCIATION_BONUS = 5;
	public const int EVENTYOROKOBI_TYPE_ADD_PRACTICE_COURSE = 6;
	public const int EVENTYOROKOBI_TYPE_MAX = 7;

	public const int WC_SEB = 0;
	public const int WC_OY = 1;
	public const int WC_F = 2;
	public const int WC_DIRECT = 3;
	public const int WC_END = 3;

	public const int JAMP_TIME = 14;
	public const int JAMP_WAIT = 6;

	/// <summary>
	/// MP_END_VALUE (7) and MP_END_RANK (8) are ordinary slots; only MP_END (10) is the slot count.
	/// </summary>
	public const int MP_TIME = 0;
	public const int MP_VALUE = 1;
	public const int MP_VALUEMAX = 2;
	public const int MP_RANK = 3;
	public const int MP_RANKMAX = 4;
	public const int MP_RANKUP = 5;
	public const int MP_ADD = 6;
	public const int MP_END_VALUE = 7;
	public const int MP_END_RANK = 8;
	public const int MP_DISP_ADD = 9;
	public const int MP_END = 10;

	public const int CHARA_IMG_PRESIDENT = 43;
	public const int CHARA_IMG_HISHOKO = 44;
	public const int CHARA_IMG_KUMAX = 58;
	public const int CHARA_IMG_ASSOCIATION = 70;

	/// <summary>
	/// Six character window poses, 0 to 5.
	/// </summary>
	public const int CHARA_WINDOW_SEB_TATI = 0;
	public const int CHARA_WINDOW_SEB_WALK = 1;
	public const int CHARA_WINDOW_SEB_PASS = 2;
	public const int CHARA_WINDOW_SEB_APPLAUSE = 3;
	public const int CHARA_WINDOW_SEB_CHEER = 4;
	public const int CHARA_WINDOW_SEB_SAD = 5;

	public const int C_WAIT = 15;

	/// <summary>
	/// Clear-point modes 0 to 7 end with CLEARPOINT_MODE_END as the last named mode.
	/// </summary>
	public const int CLEARPOINT_MODE_INIT = 0;
	public const int CLEARPOINT_MODE_NAME = 1;
	public const int CLEARPOINT_MODE_CPOINT = 2;
	public const int CLEARPOINT_MODE_SCORE = 3;
	public const int CLEARPOINT_MODE_HIGHSCORE = 4;
	public const int CLEARPOINT_MODE_NEXT = 5;
	public const int CLEARPOINT_MODE_RESULT = 6;
	public const int CLEARPOINT_MODE_END = 7;

	/// <summary>
	/// CURSOR_NONE is 0, the default value of any int field, so a cursor field that was never set
	/// reads as none.
	/// </summary>
	public const int CURSOR_NONE = 0;
	public const int CURSOR_RIGHT = 1;
	public const int CURSOR_LEFT = 2;

	private const int COLOR_MRW00 = 0;
	private const int COLOR_MRW01 = 1;

	/// <summary>
	/// The three jump timings are ordered: 7 comes before 16, and both fall inside 30.
	/// </summary>
	private const int EF_JAMPTIME1 = 7;
	private const int EF_JAMPTIME2 = 16;
	private const int JAMPTIME = 30;

	public const int MINICHARA_SEB_TATI = 0;
	public const int MINICHARA_SEB_JAMP = 1;

	/// <summary>
	/// Private animation phases 0 to 6 alternate waits with item move, effect and count steps.
	/// </summary>
	private const int ANIMESTATE_ANIMEUSE_0_WAIT = 0;
	private const int ANIMESTATE_ANIMEUSE_1_ITEMMOVE = 1;
	private const int ANIMESTATE_ANIMEUSE_2_WAIT = 2;
	private const int ANIMESTATE_ANIMEUSE_3_EFFECT16 = 3;
	private const int ANIMESTATE_ANIMEUSE_4_WAIT = 4;
	private const int ANIMESTATE_ANIMEUSE_5_CNTANIME = 5;
	private const int ANIMESTATE_ANIMEUSE_6_WAIT = 6;

	/// <summary>
	/// Four value slots (init, goal, parameter index, add), and ANIMEUSEVALUE_IDX_MAX is 4.
	/// </summary>
	private const int ANIMEUSEVALUE_IDX_INIT = 0;
	private const int ANIMEUSEVALUE_IDX_GOAL = 1;
	private const int ANIMEUSEVALUE_IDX_PARAMIDX = 2;
	private const int ANIMEUSEVALUE_IDX_ADD = 3;
	private const int ANIMEUSEVALUE_IDX_MAX = 4;

	/// <summary>
	/// Icon kinds run without gaps from 0 to 34, 35 in all.
	/// </summary>
	public const int ICON_MENU = 0;
	public const int ICON_ITEM_DATA = 1;
	public const int ICON_BACK = 2;
	public const int ICON_SPNEGO = 3;
	public const int ICON_RESEARCH = 4;
	public const int ICON_WM_FLAG = 5;
	public const int ICON_WM_FLAG_NATIONAL = 6;
	public const int ICON_TROPHY = 7;
	public const int ICON_POSITION = 8;
	public const int ICON_PLAYER_DATA = 9;
	public const int ICON_PLAYER_PARAM_BASE = 10;
	public const int ICON_PLAYER_PARAM_TENNIS = 11;
	public const int ICON_SHOPITEM = 12;
	public const int ICON_SHOPITEM_16_16 = 13;
	public const int ICON_GENDER = 14;
	public const int ICON_CATEGORY = 15;
	public const int ICON_TENANTBUILD = 16;
	public const int ICON_CHARA_PRESIDENT = 17;
	public const int ICON_RANK = 18;
	public const int ICON_GUESTPARAM = 19;
	public const int ICON_COAT = 20;
	public const int ICON_COAT_INFO = 21;
	public const int ICON_GENERATION = 22;
	public const int ICON_SPONSOR = 23;
	public const int ICON_SPONSOR_INVERSION = 24;
	public const int ICON_SPONSOR_UNFINDED = 25;
	public const int ICON_SEASON = 26;
	public const int ICON_EXP = 27;
	public const int ICON_SHOPTOP = 28;
	public const int ICON_COATINFO_BOUND = 29;
	public const int ICON_COUNTRY_FLAG = 30;
	public const int ICON_CLUBACTIVITY_82_57 = 31;
	public const int ICON_CLUBACTIVITY2_15_15 = 32;
	public const int ICON_EQUIP_ITEM_RANK = 33;
	public const int ICON_MATCHPOLICY = 34;

	/// <summary>
	/// ICONIDX_ indices restart from small numbers for each group, and some share a value:
	/// STA_INTEREST and STA_ATTRACT are both 4, and RESEARCH_MONEY is 4 while RESEARCH slot 3 has
	/// no name.
	/// </summary>
	public const int ICONIDX_STA_HEART = 0;
	public const int ICONIDX_STA_FLAG = 1;
	public const int ICONIDX_STA_DEVEL = 2;
	public const int ICONIDX_STA_EXP = 3;
	public const int ICONIDX_STA_INTEREST = 4;
	public const int ICONIDX_STA_DIFFICULT = 5;
	public const int ICONIDX_STA_POPULAR = 6;
	public const int ICONIDX_STA_ATTRACT = 4;
	public const int ICONIDX_SPNEGO_MONEY = 6;
	public const int ICONIDX_RESEARCH_SATISFY = 0;
	public const int ICONIDX_RESEARCH_PRACTICE = 1;
	public const int ICONIDX_RESEARCH_IDEA = 2;
	public const int ICONIDX_RESEARCH_MONEY = 4;
	public const int ICONIDX_TROPHY_QUESTION = 5;
	public const int ICONIDX_TROPHY_NEW = 0;
	public const int ICONIDX_TROPHY_GET = 1;

	private const int SHOP_HELPMSG_TIME = 20;
	private const string TBMODE_HELPMSG_ALLWAYS = "まいどあり!";

	/// <summary>
	/// Connection kinds 0 to 3.
	/// </summary>
	public const int SETCONN_TYPE_DL_NBMAP = 0;
	public const int SETCONN_TYPE_UP_NBMAP_ERROR = 1;
	public const int SETCONN_TYPE_DL_TRADE = 2;
	public const int SETCONN_TYPE_DL_FRIENDDATA = 3;

	public const int ECMTES_MENU = 0;

	/// <summary>
	/// Fifty-four slots, 0 to 53. Scoreboard n sits at 35 + n (SCOREBOAD1 at 36 up to SCOREBOAD9 at
	/// 44), and the START_/DISP_ trio at 29 to 34 uses the same offset of 3 as the sponsor GF
	/// group.
	/// </summary>
	public const int WORKI_SPONSOR_NEGO_BALL_EXIST = 0;
	public const int WORKI_SPONSOR_NEGO_BALL_ACTSCRIPT = 1;
	public const int WORKI_SPONSOR_NEGO_BALL_MOVETOMATO_TIME = 2;
	public const int WORKI_SPONSOR_NEGO_BALL_MOVETOMATO_CNT = 3;
	public const int WORKI_SPONSOR_NEGO_PLAYER_ACTSCRIPT = 4;
	public const int WORKI_SPONSOR_NEGO_PLAYER_DIRECT = 5;
	public const int WORKI_SPONSOR_NEGO_PLAYER_SEB = 6;
	public const int WORKI_SPONSOR_NEGO_PLAYER_ANIMEINDEX = 7;
	public const int WORKI_SPONSOR_NEGO_PLAYER_FUKIDASHI_ID = 8;
	public const int WORKI_SPONSOR_NEGO_PLAYER_FUKIDASHI_CNT = 9;
	public const int WORKI_SPONSOR_NEGO_SPONSORJUMP_CNT = 10;
	public const int WORKI_SPONSOR_NEGO_SPONSOR_FUKIDASHI_ID = 11;
	public const int WORKI_SPONSOR_NEGO_SPONSOR_FUKIDASHI_CNT = 12;
	public const int WORKI_SPONSOR_NEGO_KUSUDAMA_STATE = 13;
	public const int WORKI_SPONSOR_NEGO_KUSUDAMA_STATECNT = 14;
	public const int WORKI_SPONSOR_NEGO_MANAGESTATE = 15;
	public const int WORKI_SPONSOR_NEGO_MANAGESTATE_CNT = 16;
	public const int WORKI_SPONSOR_NEGO_MANAGEHITNUM = 17;
	public const int WORKI_SPONSOR_NEGO_MANAGEFINISHNUM = 18;
	public const int WORKI_SPONSOR_NEGO_MANAGE_RESULT = 19;
	public const int WORKI_SPONSOR_NEGO_MANAGE_RESULT1 = 20;
	public const int WORKI_SPONSOR_NEGO_MANAGE_RESULT2 = 21;
	public const int WORKI_SPONSOR_NEGO_MANAGE_RESULT3 = 22;
	public const int WORKI_SPONSOR_NEGO_MANAGE_RESULT4 = 23;
	public const int WORKI_SPONSOR_NEGO_MANAGE_RESULT1_CNT = 24;
	public const int WORKI_SPONSOR_NEGO_MANAGE_RESULT2_CNT = 25;
	public const int WORKI_SPONSOR_NEGO_MANAGE_RESULT3_CNT = 26;
	public const int WORKI_SPONSOR_NEGO_MANAGE_RESULT_DISP = 27;
	public const int WORKI_SPONSOR_NEGO_MANAGE_BALLTORESULT = 28;
	public const int WORKI_SPONSOR_NEGO_START_LV = 29;
	public const int WORKI_SPONSOR_NEGO_START_METER = 30;
	public const int WORKI_SPONSOR_NEGO_START_ADD = 31;
	public const int WORKI_SPONSOR_NEGO_DISP_LV = 32;
	public const int WORKI_SPONSOR_NEGO_DISP_METER = 33;
	public const int WORKI_SPONSOR_NEGO_DISP_ADD = 34;
	public const int WORKI_SPONSOR_NEGO_JUMPCNT = 35;
	public const int WORKI_SPONSOR_NEGO_SCOREBOAD1 = 36;
	public const int WORKI_SPONSOR_NEGO_SCOREBOAD2 = 37;
	public const int WORKI_SPONSOR_NEGO_SCOREBOAD3 = 38;
	public const int WORKI_SPONSOR_NEGO_SCOREBOAD4 = 39;
	public const int WORKI_SPONSOR_NEGO_SCOREBOAD5 = 40;
	public const int WORKI_SPONSOR_NEGO_SCOREBOAD6 = 41;
	public const int WORKI_SPONSOR_NEGO_SCOREBOAD7 = 42;
	public const int WORKI_SPONSOR_NEGO_SCOREBOAD8 = 43;
	public const int WORKI_SPONSOR_NEGO_SCOREBOAD9 = 44;
	public const int WORKI_SPONSOR_NEGO_SCOREBOAD_BONUSFLAG1 = 45;
	public const int WORKI_SPONSOR_NEGO_SCOREBOAD_BONUSFLAG2 = 46;
	public const int WORKI_SPONSOR_NEGO_PANIME_STATE = 47;
	public const int WORKI_SPONSOR_NEGO_PANIME_STATECNT = 48;
	public const int WORKI_SPONSOR_NEGO_PANIME_DISP = 49;
	public const int WORKI_SPONSOR_NEGO_PANIME_ADD = 50;
	public const int WORKI_SPONSOR_NEGO_SPONSOR_FUKIDASI1 = 51;
	public const int WORKI_SPONSOR_NEGO_SPONSOR_FUKIDASI2 = 52;
	public const int WORKI_SPONSOR_NEGO_SPONSOR_FUKIDASI3 = 53;
	public const int WORKI_SPONSOR_NEGO_MAX = 54;

	/// <summary>
	/// Ten vector slots, 0 to 9; an array laid out this way needs at least WORKV3_SPONSOR_NEGO_MAX
	/// (10) elements.
	/// </summary>
	public const int WORKV3_SPONSOR_NEGO_BALL_POS = 0;
	public const int WORKV3_SPONSOR_NEGO_BALL_V = 1;
	public const int WORKV3_SPONSOR_NEGO_BALL_V2 = 2;
	public const int WORKV3_SPONSOR_NEGO_BALL_A = 3;
	public const int WORKV3_SPONSOR_NEGO_BALL_STARTPOS = 4;
	public const int WORKV3_SPONSOR_NEGO_BALL_FALLPOS = 5;
	public const int WORKV3_SPONSOR_NEGO_BALL_GOALPOS_PLAYER = 6;
	public const int WORKV3_SPONSOR_NEGO_BALL_GOALPOS_BOARD = 7;
	public const int WORKV3_SPONSOR_NEGO_BALL_HITPOS = 8;
	public const int WORKV3_SPONSOR_NEGO_PLAYER_POS = 9;
	public const int WORKV3_SPONSOR_NEGO_MAX = 10;

	/// <summary>
	/// The start x positions span 190 - 50 = 140, and the goal x positions span 0 to 100.
	/// </summary>
	public const int SPONSORNEGO_SPOS_LEFTX = 50;
	public const int SPONSORNEGO_SPOS_RIGHTX = 190;
	public const int SPONSORNEGO_SPOS_BTMY = 137;
	public const int SPONSORNEGO_GPOS_LEFTX = 0;
	public const int SPONSORNEGO_GPOS_RIGHTX = 100;
	public const int SPONSORNEGO_GPOS_BTMY = 0;
	public const int SPONSORNEGO_GPOS_TOPY = 60;
	public const int SPONSORNEGO_GPOS_BOARD_BTMY = 0;
	public const int SPONSORNEGO_GPOS_BOARD_TOPY = 55;
	/// <summary>
	/// Each rate pair adds up to 100: 60 + 40 for position and 65 + 35 for time.
	/// </summary>
	public const int SPONSORNEGO_FALLPOS_POS_RATE1 = 60;
	public const int SPONSORNEGO_FALLPOS_POS_RATE2 = 40;
	public const int SPONSORNEGO_FALLPOS_TIME_RATE1 = 65;
	public const int SPONSORNEGO_FALLPOS_TIME_RATE2 = 35;

	/// <summary>
	/// Script command codes 0 to 5: four for the ball, two for the player.
	/// </summary>
	public const int SPONSORNEGO_SCRIPT_BALL_MOVETOPLAYER = 0;
	public const int SPONSORNEGO_SCRIPT_BALL_SETV = 1;
	public const int SPONSORNEGO_SCRIPT_BALL_MOVETOBOARD = 2;
	public const int SPONSORNEGO_SCRIPT_BALL_MOVEBOUND = 3;
	public const int SPONSORNEGO_SCRIPT_PLAYER_SAVE = 4;
	public const int SPONSORNEGO_SCRIPT_PLAYER_SWING = 5;

	public const int SPONSORNEGO_KUSUDAMASTATE_CLOSE = 0;
	public const int SPONSORNEGO_KUSUDAMASTATE_OPEN = 1;

	/// <summary>
	/// Manage states 0 to 4, in the order start, wait, ball toss, after hitting the target, result.
	/// </summary>
	public const int SPONSORNEGO_MANAGESTATE_START = 0;
	public const int SPONSORNEGO_MANAGESTATE_WAIT = 1;
	public const int SPONSORNEGO_MANAGESTATE_BALLTOSS = 2;
	public const int SPONSORNEGO_MANAGESTATE_AFTERHITMATO = 3;
	public const int SPONSORNEGO_MANAGESTATE_RESULT = 4;

	/// <summary>
	/// The result display lasts 50 steps, and the opening fade lasts 8.
	/// </summary>
	public const int SPONSORNEGO_MANAGERESULT_DISPRESULTTIME = 50;
	public const int SPONSORNEGO_START_FADETIME = 8;

	/// <summary>
	/// As with the develop animation, the inserted P005 at 1 shifts every later phase: P04_WAIT is
	/// 5.
	/// </summary>
	public const int ANIME_ADDPOINT_P00_WAIT = 0;
	public const int ANIME_ADDPOINT_P005_WAIT = 1;
	public const int ANIME_ADDPOINT_P01_ADD = 2;
	public const int ANIME_ADDPOINT_P02_WAIT = 3;
	public const int ANIME_ADDPOINT_P03_METER = 4;
	public const int ANIME_ADDPOINT_P04_WAIT = 5;

	/// <summary>
	/// Six slots per parameter effect entry; PARAMEFF_MAX (6) is the entry length.
	/// </summary>
	public const int PARAMEFF_ADD_FIX = 0;
	public const int PARAMEFF_ADD_VALUE = 1;
	public const int PARAMEFF_VALUE = 2;
	public const int PARAMEFF_LV = 3;
	public const int PARAMEFF_ISLVUP = 4;
	public const int PARAMEFF_DATA = 5;
	public const int PARAMEFF_MAX = 6;

	/// <summary>
	/// Two common slots, step and step count.
	/// </summary>
	public const int PARAMCOMMON_STEP = 0;
	public const int PARAMCOMMON_STEPCNT = 1;
	public const int PARAMCOMMON_MAX = 2;

	public const int PARAMEFFID_BONUS_EXP = 0;
	public const int PARAMEFFID_BONUS_TOURNAMENT_POINT = 1;
	public const int PARAMEFFID_BONUS_SPONSOR_EXP = 2;

	public const int PARAMEFF_ANIME_P0_00_WAIT = 0;
	public const int PARAMEFF_ANIME_P0_01_EFFAPPEAR = 1;
	public const int PARAMEFF_ANIME_P0_02_WAIT = 2;
	public const int PARAMEFF_ANIME_P0_03_CNTANIME = 3;
	public const int PARAMEFF_ANIME_P0_04_WAIT = 4;

	public const int POINTANIMEID_SHOP_SPONSOR = 0;

	/// <summary>
	/// Seven slots per point animation, 0 to 6.
	/// </summary>
	public const int POINTANIME_STATE = 0;
	public const int POINTANIME_STATECNT = 1;
	public const int POINTANIME_DISP_VALUE = 2;
	public const int POINTANIME_DISP_ADD = 3;
	public const int POINTANIME_DISP_ADD_SAVE = 4;
	public const int POINTANIME_DISP_ADD_TIME = 5;
	public const int POINTANIME_DISP_LV = 6;
	public const int POINTANIME_MAX = 7;

	/// <summary>
	/// Both special times are negative and distinct from each other, so neither equals a zero or
	/// positive count.
	/// </summary>
	public const int POINTANIME_SPTIME_STOP = -99;
	public const int POINTANIME_SPTIME_CNTANIME = -1;

	/// <summary>
	/// Only 0, 1, 2 and 6 are named; values 3 to 5 have no name here.
	/// </summary>
	public const int ANIME_SHOP_BUY_SPONSOR_FAVOR_P00_STOP = 0;
	public const int ANIME_SHOP_BUY_SPONSOR_FAVOR_P01_WAIT = 1;
	public const int ANIME_SHOP_BUY_SPONSOR_FAVOR_P02_ADDEFF = 2;
	public const int ANIME_SHOP_BUY_SPONSOR_FAVOR_P06_STOP = 6;

	/// <summary>
	/// Each fade-out tile is 30 wide and 40 high.
	/// </summary>
	public const int FADEOUTIMG_ONE_W = 30;
	public const int FADEOUTIMG_ONE_H = 40;

	public const int PARADE_OBJID_CHARA = 0;
	public const int PARADE_OBJID_ARCH = 1;
	public const int PARADE_OBJID_CAR = 2;
	public const int PARADE_OBJID_BUS = 3;

	/// <summary>
	/// Every parade record shares slots 0 to 2 (object id, x, y); the slots after that depend on
	/// the kind. A character record is 7 ints with its counter at 6, an arch is only the 3 shared
	/// slots, and a car or a bus is 4 ints with its counter at 3.
	/// </summary>
	public const int PARADEIDX_OBJID = 0;
	public const int PARADEIDX_PX = 1;
	public const int PARADEIDX_PY = 2;
	public const int PARADEIDX_CHARA_IMG = 3;
	public const int PARADEIDX_CHARA_FACE = 4;
	public const int PARADEIDX_CHARA_SEB = 5;
	public const int PARADEIDX_CHARA_CNT = 6;
	public const int PARADEIDX_CHARA_MAX = 7;
	public const int PARADEIDX_ARCH_MAX = 3;
	public const int PARADEIDX_CAR_CNT = 3;
	public const int PARADEIDX_CAR_MAX = 4;
	public const int PARADEIDX_BUS_CNT = 3;
	public const int PARADEIDX_BUS_MAX = 4;

	/// <summary>
	/// A fixed scale of 100 applied to parade positions.
	/// </summary>
	public const int PARADE_POS_RATE = 100;

	/// <summary>
	/// Parade phases 0 to 7, ending with a dedicated end wait at 7.
	/// </summary>
	public const int ANIMEPARADE_00_WAIT = 0;
	public const int ANIMEPARADE_01_MOVE = 1;
	public const int ANIMEPARADE_02_WAIT = 2;
	public const int ANIMEPARADE_03_SIGNBOARD_APPEAR = 3;
	public const int ANIMEPARADE_04_WAIT = 4;
	public const int ANIMEPARADE_05_SIGNBOARD_EFF = 5;
	public const int ANIMEPARADE_06_WAIT = 6;
	public const int ANIMEPARADE_07_ENDWAIT = 7;

	public const int ANIMEPARADE_MOVEDIS = 88;

	/// <summary>
	/// Four cheer slots (pose, count, time, facing); PARADE_M_CHEER_MAX is 4.
	/// </summary>
	public const int PARADE_M_CHEER_SEB = 0;
	public const int PARADE_M_CHEER_CNT = 1;
	public const int PARADE_M_CHEER_TIME = 2;
	public const int PARADE_M_CHEER_MUKI = 3;
	public const int PARADE_M_CHEER_MAX = 4;

	public const int PARADE_CHEER_TIME = 8;

	public const int PARADE_CHARAIMG_CHARA00 = 0;
	public const int PARADE_CHARAIMG_CHARA10 = 1;

	public const int PARADE_CHARASEB_WALK_L = 0;

	/// <summary>
	/// Static thread reference, shared by all instances and null until assigned.
	/// </summary>
	private static JThread connThread_;
	public static data.TrainingData lvUpTrainingData;

	/// <summary>
	/// The WORKI_ index groups above give int array layouts; an array used with a group needs at
	/// least that group's _MAX elements, 54 for the sponsor negotiation group.
	/// </summary>
	public int[] workI_;
	public int[] workI2_;

	private system.form.KeyboardForm keyboard_;

	private int[] drawWindow_tmp;

	/// <summary>
	/// clearPoint_mode is a plain int; the CLEARPOINT_MODE_ constants give the values 0 to 7.
	/// </summary>
	public int clearPoint_mode;
	public int clearPoint_cnt;
	public int clearPoint_index;
	/// <summary>
	/// The scores are long, so they hold totals past the int limit of 2147483647.
	/// clearPoint_highScore_disp is kept apart from clearPoint_highScore, so the number shown can
	/// differ from the stored one.
	/// </summary>
	public long clearPoint_score;
	public long clearPoint_highScore;
	public long clearPoint_highScore_disp;

	/// <summary>
	/// Static help message state, shared by all SubForm instances and 0 until set.
	/// </summary>
	private static int shopMode_helpMsgCnt;
	private static int shopMode_helpMsgMoney;
	private static int shopMode_helpMsgCostType;

	public bool touchDragCamera_;
	public bool touchBuildDrag_;

	/// <summary>
	/// A public Vector3D array, null until allocated.
	/// </summary>
	public Vector3D[] workV3_;
	public Vector sponsorNegoBallScript;
	public Vector sponsorNegoPlayerScript;

	/// <summary>
	/// All-caps names, but these are ordinary public instance fields, not constants, and stay null
	/// until assigned.
	/// </summary>
	public int[][] PARAM_EFF;
	public int[] PARAM_COMMON;

	/// <summary>
	/// Two separate int arrays, both null until allocated.
	/// </summary>
	public int[] pointAnime_;
	public int[] pointAnimeTime_;

	/// <summary>
	/// A static jagged array shared by all instances; each row is its own array and can differ in
	/// length.
	/// </summary>
	public static int[][] PRESENTITEM_ARY;
}
}
