/*
 * One link in FileList's chain, holding a path and the next node.
 */
namespace RandomVideos
{
	public class FileNode
	{

		public string fileName;

		public FileNode nextNode;

		public FileNode(string fileName)
		{
			this.fileName = fileName;
			nextNode = null;
		}

	}
}
