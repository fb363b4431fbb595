// Stand-in for UnityScript's Array: a list of objects whose indexer grows (padding with null) when set past its end.
namespace UnityScript.Lang
{
	public class Array : System.Collections.CollectionBase
	{
		public object this[int index]
		{
			get { return InnerList[index]; }
			set
			{
				while (InnerList.Count <= index)
				{
					InnerList.Add(null);
				}
				InnerList[index] = value;
			}
		}
	}
}
