/*
 * One link in FolderList's chain; the parameterless constructor gives an empty path and no
 * successor.
 */
namespace RandomVideos
{
	public class FolderNode
	{

		public string folderPath;

		public FolderNode nextNode;

		public FolderNode()
		{
			folderPath = "";
			nextNode = null;
		}

		public FolderNode(string path)
		{
			folderPath = path;
			nextNode = null;
		}

		/// <summary>
		/// Links to an existing node, so a chain can be built front-first without FolderList.
		/// </summary>
		public FolderNode(string path, FolderNode nextNode)
		{
			folderPath = path;
			this.nextNode = nextNode;
		}

	}
}
