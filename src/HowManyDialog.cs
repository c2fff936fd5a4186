/*
 * Holds no state or behavior; constructing it does nothing.
 */
namespace RandomVideos
{
	public class HowManyDialog
	{
		public HowManyDialog()
		{
		}
	}
}
