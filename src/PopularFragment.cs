/*
 * The AllFragment grid on the Mostpopulartags layout, where a tap opens the topic's tags in
 * HasTagesActivity.
 */
namespace Insta
{
	public class PopularFragment : AllFragment
	{
		public PopularFragment () : base (Resource.Layout.Mostpopulartags, Resource.Id.gridviewPopular, typeof (HasTagesActivity))
		{
		}
	}
}
