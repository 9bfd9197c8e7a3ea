// Stand-in for the maker's framework: record stores, a file of numbered records for each store, in the folder that the setting PROGRAM_SAVE_DIR names (save/ beside the program by default).
using System;
using System.IO;

namespace bririlin.unity.util
{
	public static class RecordStore
	{
		// The record, or null when the store has none.
		public static byte[] Read(int store, int record)
		{
			byte[][] records = Load(store);
			return record < records.Length ? records[record] : null;
		}

		public static void Write(int store, int record, byte[] data)
		{
			byte[][] records = Load(store);
			if (record >= records.Length) Array.Resize(ref records, record + 1);
			records[record] = data;
			string path = PathOf(store);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				w.Write(records.Length);
				foreach (byte[] r in records)
				{
					w.Write(r == null ? -1 : r.Length);
					if (r != null) w.Write(r);
				}
			}
		}

		private static byte[][] Load(int store)
		{
			string path = PathOf(store);
			if (!File.Exists(path)) return new byte[0][];
			using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
			{
				byte[][] records = new byte[r.ReadInt32()][];
				for (int i = 0; i < records.Length; i++)
				{
					int length = r.ReadInt32();
					if (length >= 0) records[i] = r.ReadBytes(length);
				}
				return records;
			}
		}

		private static string PathOf(int store)
		{
			string dir = Environment.GetEnvironmentVariable("PROGRAM_SAVE_DIR");
			if (string.IsNullOrWhiteSpace(dir)) dir = Path.Combine(AppContext.BaseDirectory, "save");
			return Path.Combine(dir, "store" + store);
		}
	}
}
