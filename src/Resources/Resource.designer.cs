namespace com.weldetix.meditationssourire
{
    public partial class Resource
    {
        public partial class Id
        {
            public const int ivLivre1 = 2131230720;
            public const int ivLivre2 = 2131230721;
            public const int ivLivre3 = 2131230722;
            public const int ivProfil = 2131230723;
            public const int listViewPersonnel = 2131230724;
            public const int tvDescription = 2131230725;
            public const int viewPager = 2131230726;
        }

        public partial class Layout
        {
            public const int activity_main = 2131296256;
            public const int layout_first_list = 2131296257;
            public const int layout_list = 2131296258;
        }
    }
}
