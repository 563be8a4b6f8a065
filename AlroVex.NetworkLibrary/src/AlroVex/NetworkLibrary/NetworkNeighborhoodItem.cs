/*
 * Describes one network resource found by NetworkNeighborhood: its local and remote names,
 * provider, provider comment and display type. ResourseTypeEnum numbers 0 to 11 match
 * WNetNetResDisplay one to one, so the scanner fills ResourseType with a plain cast. RemoteName
 * holds the name without its first two characters, so "\\SERVER" is stored as "SERVER".
 */
namespace AlroVex.NetworkLibrary
{
    public enum ResourseTypeEnum
	{
		Generic		= 0,
		Domain		= 1,
		Server		= 2,
		Share		= 3,
		File		= 4,
		Group		= 5,
		Network		= 6,
		Root		= 7,
		ShareAdmin	= 8,
		Directory	= 9,
		Tree		= 10,
		NdsContainer= 11
	}

    public class NetworkNeighborhoodItem
    {
        public NetworkNeighborhoodItem()
        {
        }

        private string _localName;

        public string LocalName
        {
            get { return _localName; }
            set { _localName = value; }
        }
        private string _remoteName;

        public string RemoteName
        {
            get { return _remoteName; }
            set { _remoteName = value; }
        }
        private string _comment;

        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }
        private string _provider;

        public string Provider
        {
            get { return _provider; }
            set { _provider = value; }
        }
        private ResourseTypeEnum _resourseType;

        public ResourseTypeEnum ResourseType
        {
            get { return _resourseType; }
            set { _resourseType = value; }
        }
    }
}
