using System;
using System.IO;
using System.Reflection;
using bririlin.unity.util;
using form;

namespace main
{
	/// <summary>
	/// The start: the host creates it, calls Start() once and Update() once a frame, and hands
	/// in the input of each frame.
	/// </summary>
	public class GameMain : UnityEngine.MonoBehaviour
	{
		private const int RES_NUM = 256;

		public AppData apdat_;
		// The UserData of the game being played (a new game and a continue make their own).
		public game.UserData udat_ { get { return apdat_.udat_; } }

		public void Start()
		{
			apdat_ = new AppData();
			MyFormBase.apdat_ = apdat_;
			apdat_.popupScriptBuffer_ = new java.util.Vector();
			apdat_.delayEvents_ = new java.util.Vector();
			MyFormBase.canvas_ = new GameCanvas();
			MyFormBase.formMan_ = new FormManager();
			MyFormBase.view_ = surface.GameView.GetInstance();
			// No art is shipped: every resource set hands out blank placeholders.
			foreach (FieldInfo res in typeof(AppData).GetFields())
			{
				if (res.FieldType == typeof(bririlin.unity.ResourceManager)) res.SetValue(apdat_, new bririlin.unity.ResourceManager(res.Name, RES_NUM, RES_NUM));
			}
			apdat_.sysSave_ = new Property(AppData.SYSSAVEI_NB_RANKUP_BONUSEVENT + 1, AppData.SYSSAVEL_END, AppData.SYSSAVES_END, AppData.SYSSAVEB_END);
			apdat_.LoadSysSave();
			apdat_.save_ = new Property(AppData.SAVEI_END, AppData.SAVEL_END, AppData.SAVES_END, AppData.SAVEB_END, AppData.SAVEP_END);
			apdat_.LoadTexts();
			apdat_.camera = new game_soccer.GameCamera();
			apdat_.NewClubData();
			apdat_.frmBoot_ = new BootForm();
			apdat_.frmTitle_ = new TitleForm();
			apdat_.frmGame_ = new GameForm();
			MyFormBase.formMan_.ChangeCurrentForm(apdat_.frmBoot_);
		}

		public void Update()
		{
			MyFormBase.formMan_.UpdateTopForm();
			MyFormBase.canvas_.keys_ = 0;
			MyFormBase.canvas_.softKey_ = -1;
			MyFormBase.view_.ClearFrame();
			MyFormBase.formMan_.DrawAllForms();
			apdat_.Draw_popupMessage(MyFormBase.view_.GetGraphics());
		}

		// Input for the next frame: a pad key (C.PAD_*), a soft key, a touch, a typed text.
		public void PressKey(int pad)
		{
			MyFormBase.canvas_.keys_ |= pad;
		}

		public void PressSoftKey(int n)
		{
			MyFormBase.canvas_.softKey_ = n;
		}

		public void Touch(int x, int y)
		{
			MyFormBase.view_.Touch(x, y);
		}

		public void EnterText(string text)
		{
			panel.MainPanel.Enter(text);
		}

		// The draws of the last frame.
		public bririlin.unity.ui.Graphics GetGraphics()
		{
			return MyFormBase.view_.GetGraphics();
		}

		// Each data.* array of AppData from res/<Class>.csv: a header row of field names, then a
		// record a row; int[] cells hold values split by ';', int[][] cells arrays split by '|'.
		public static void LoadTables(AppData apdat)
		{
			string dir = Path.Combine(AppContext.BaseDirectory, "res");
			foreach (FieldInfo table in typeof(AppData).GetFields())
			{
				Type type = table.FieldType.GetElementType();
				if (type == null || type.Namespace != "data") continue;
				string path = Path.Combine(dir, type.Name + ".csv");
				string[] lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
				Array records = Array.CreateInstance(type, Math.Max(lines.Length - 1, 0));
				string[] names = lines.Length > 0 ? lines[0].Split(',') : null;
				for (int i = 1; i < lines.Length; i++)
				{
					object record = Activator.CreateInstance(type);
					string[] cells = lines[i].Split(',');
					for (int c = 0; c < names.Length && c < cells.Length; c++)
					{
						FieldInfo field = type.GetField(names[c]);
						field.SetValue(record, Parse(field.FieldType, cells[c]));
					}
					records.SetValue(record, i - 1);
				}
				table.SetValue(apdat, records);
			}
		}

		public static object Parse(Type type, string cell)
		{
			if (type == typeof(string)) return cell;
			if (type.IsArray)
			{
				char sep = type.GetElementType().IsArray ? '|' : ';';
				string[] parts = cell.Length == 0 ? new string[0] : cell.Split(sep);
				Array array = Array.CreateInstance(type.GetElementType(), parts.Length);
				for (int i = 0; i < parts.Length; i++) array.SetValue(Parse(type.GetElementType(), parts[i]), i);
				return array;
			}
			if (cell.Length == 0) return Activator.CreateInstance(type);
			if (type == typeof(bool)) return cell == "1" || cell.ToLower() == "true";
			return Convert.ChangeType(cell, type, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
