namespace form
{
	public class GameForm : MyFormBase
	{
		public void Start_coatOpenEff(int p1, int p2)
		{
			throw new System.NotImplementedException();
		}
	}
}
