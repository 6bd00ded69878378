namespace LizardChess
{
	/// <summary>
	/// frmLoad under another title: picks the saved variation to delete.
	/// </summary>
	public class frmDelete : frmLoad
	{
		public frmDelete()
		{
			this.Name = "frmDelete";
			this.Text = "Delete Variation";
			this.topic = "DeleteVariation.htm";
		}
	}
}
