/*
 * A singly linked list of file paths that appends at the tail in constant time and can be copied
 * out, in insertion order, to an array.
 */
namespace RandomVideos
{
	public class FileList
	{

		private FileNode head;

		private FileNode tail;

		private int length;

		public FileList()
		{
			head = null;
			tail = null;
			length = 0;
		}

		public void addFile(string path)
		{
			if (length == 0) {
				head = new FileNode(path);
				tail = head;
			} else {
				tail.nextNode = new FileNode(path);
				tail = tail.nextNode;
			}
			length++;
		}

		public void clear()
		{
			// Dropping head and tail discards all nodes at once; nothing walks the chain.
			length = 0;
			head = null;
			tail = null;
		}

		public int getLength()
		{
			return length;
		}

		public string[] getFileArray()
		{
			// An empty list gives null rather than a zero-length array, so callers must check for
			// null.
			if (length == 0)
				return null;
			string[] theArray = new string[length];
			FileNode currentNode = head;
			int i = 0;
			while (currentNode != null) {
				theArray[i] = currentNode.fileName;
				i++;
				currentNode = currentNode.nextNode;
			}
			return theArray;
		}

	}
}
