// Stand-in for the maker's framework: save container of int, long, string, byte-array and int-array slots.
using System.IO;

namespace bririlin.unity.util
{
	public class Property
	{
		public int[] ints;
		public long[] longs;
		public string[] strs;
		// Byte arrays (the SAVEB_ slots); each starts empty.
		public byte[][] bytes;
		// Int arrays of any length (the SAVEP_ slots); each starts empty.
		public int[][] arys;

		public Property(int intsNum, int longsNum, int strsNum, int bytesNum, int arysNum = 0)
		{
			ints = new int[intsNum];
			longs = new long[longsNum];
			strs = new string[strsNum];
			for (int i = 0; i < strs.Length; i++) strs[i] = "";
			bytes = new byte[bytesNum][];
			for (int i = 0; i < bytes.Length; i++) bytes[i] = new byte[0];
			arys = new int[arysNum][];
			for (int i = 0; i < arys.Length; i++) arys[i] = new int[0];
		}

		// The slots as the bytes of a record.
		public byte[] ToBytes()
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter w = new BinaryWriter(stream);
			w.Write(ints.Length);
			foreach (int v in ints) w.Write(v);
			w.Write(longs.Length);
			foreach (long v in longs) w.Write(v);
			w.Write(strs.Length);
			foreach (string v in strs) w.Write(v);
			w.Write(bytes.Length);
			foreach (byte[] b in bytes)
			{
				w.Write(b.Length);
				w.Write(b);
			}
			w.Write(arys.Length);
			foreach (int[] ary in arys)
			{
				w.Write(ary.Length);
				foreach (int v in ary) w.Write(v);
			}
			return stream.ToArray();
		}

		public static Property FromBytes(byte[] data)
		{
			BinaryReader r = new BinaryReader(new MemoryStream(data));
			Property p = new Property(r.ReadInt32(), 0, 0, 0);
			for (int i = 0; i < p.ints.Length; i++) p.ints[i] = r.ReadInt32();
			p.longs = new long[r.ReadInt32()];
			for (int i = 0; i < p.longs.Length; i++) p.longs[i] = r.ReadInt64();
			p.strs = new string[r.ReadInt32()];
			for (int i = 0; i < p.strs.Length; i++) p.strs[i] = r.ReadString();
			p.bytes = new byte[r.ReadInt32()][];
			for (int i = 0; i < p.bytes.Length; i++) p.bytes[i] = r.ReadBytes(r.ReadInt32());
			p.arys = new int[r.ReadInt32()][];
			for (int i = 0; i < p.arys.Length; i++)
			{
				p.arys[i] = new int[r.ReadInt32()];
				for (int j = 0; j < p.arys[i].Length; j++) p.arys[i][j] = r.ReadInt32();
			}
			return p;
		}
	}
}
