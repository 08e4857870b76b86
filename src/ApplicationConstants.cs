/*
 * Holds GUID strings for one carousel menu and its eleven item choices. CarouselForm parses the
 * menu value to load items. It then compares each item's ID string against the choice values to
 * decide what a double-click opens.
 */
namespace CarouselDemo
{
    public class ApplicationConstants
    {
        /// <summary>
        /// Passed to Guid.Parse before the data query, so it must remain a well-formed GUID string.
        /// </summary>
        public const string CAROUSEL_MENU_ONE = "b8719797-e427-49c5-8c07-a339009ed139";
        /// <summary>
        /// The choice values are matched by exact string equality against Guid.ToString output,
        /// which is lowercase and hyphenated. A value in another case or format never matches. They
        /// must stay const to serve as switch case labels.
        /// </summary>
        public const string CAROUSEL_ITEM_MENU_CHOICE1 = "4846e1fb-d60b-4d0c-b778-3e3a02333e55";
        public const string CAROUSEL_ITEM_MENU_CHOICE2 = "5d00f7f6-d3ca-4f12-8c69-17cb77338219";
        public const string CAROUSEL_ITEM_MENU_CHOICE3 = "0ae81c3a-c40a-4416-8d3b-1a75b3c6960d";
        public const string CAROUSEL_ITEM_MENU_CHOICE4 = "901c44fd-3383-4471-aab0-4e713048feeb";
        public const string CAROUSEL_ITEM_MENU_CHOICE5 = "c293b28d-5537-42e8-a5ed-708ae0455dac";
        public const string CAROUSEL_ITEM_MENU_CHOICE6 = "8130202e-d38e-4e0f-92df-7500c742df9c";
        public const string CAROUSEL_ITEM_MENU_CHOICE7 = "c7c73b44-7942-4bde-82f3-82797cb7445d";
        public const string CAROUSEL_ITEM_MENU_CHOICE8 = "b9180ccd-9c9e-49a0-b021-b0e0ab8e26db";
        public const string CAROUSEL_ITEM_MENU_CHOICE9 = "f15eb93c-2d26-4e2d-9533-bef69741d7b5";
        public const string CAROUSEL_ITEM_MENU_CHOICE10 = "388b3704-4534-40b4-b7b5-c7f406d70bb6";
        public const string CAROUSEL_ITEM_MENU_CHOICE11 = "9f674218-6ef1-4318-9f4d-e5a5aebd9821";
    }
}
