/*
 * Describes one playlist by its file name, type, source folders and include and exclude text,
 * starting as a Video list with no folders and empty expressions.
 */
namespace RandomVideos
{
	public class Playlist
	{

		public string filename;

		public PlaylistType listType;

		public FolderList folders;

		public string includeExp;

		public string excludeExp;

		public Playlist(string filename)
		{
			this.filename = filename;
			listType = PlaylistType.Video;
			folders = new FolderList();
			includeExp = "";
			excludeExp = "";
		}

	}
}
