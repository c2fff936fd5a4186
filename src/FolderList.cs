/*
 * A tail-appending singly linked list of folder paths, mirroring FileList, that can be read back
 * either as one text block or as an array in insertion order.
 */
namespace RandomVideos
{
	public class FolderList
	{

		private int Length;

		private FolderNode headNode;

		private FolderNode tailNode;

		public FolderList()
		{
			Length = 0;
			headNode = null;
			tailNode = null;
		}

		public void addFolder(string path)
		{
			if (Length == 0) {
				headNode = new FolderNode(path);
				tailNode = headNode;
			} else {
				tailNode.nextNode = new FolderNode(path);
				tailNode = tailNode.nextNode;
			}
			Length += 1;
		}

		public void clearFolders()
		{
			Length = 0;
			headNode = null;
			tailNode = null;
		}

		public string getFolderString()
		{
			string theString = "";
			FolderNode currentNode = headNode;
			while (!(currentNode == null)) {
				// Every path gets a trailing CRLF, the last included: folders "a" and "b" give
				// "a\r\nb\r\n", and an empty list gives "".
				theString += currentNode.folderPath + "\r\n";
				currentNode = currentNode.nextNode;
			}
			return theString;
		}

		public string[] getFoldersArray()
		{
			string[] theArray;
			if (Length > 0) {
				theArray = new string[Length];
				int i = 0;
				FolderNode currentNode = headNode;
				while (!(currentNode == null)) {
					theArray[i] = currentNode.folderPath;
					i++;
					currentNode = currentNode.nextNode;
				}
				return theArray;
			} else {
				// As in FileList, no folders means null, not an empty array.
				return null;
			}
		}

	}
}
