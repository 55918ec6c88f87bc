/*
 * Plain record for a tag entry with an id, parent id, name and tags.
 */
namespace Insta.DataAccess
{
	public class HashTag
	{

		//id|ParentId|HashName|HashTags
		public int Id
		{
			get;
			set;
		}

		public int ParentId
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public string Hastags
		{
			get;
			set;
		}
	}
}
