namespace SWCharGen
{
    /// <summary>
    /// What a characteristic's plus or minus button of the adversary editor does: the button's
    /// name, the characteristic's key and the change to its rank.
    /// </summary>
    public class CharButton
    {
        public CharButton(string buttonName, string key, int modifier)
        {
            ButtonName = buttonName;
            Key = key;
            Modifier = modifier;
        }

        public string ButtonName { get; private set; }
        public string Key { get; private set; }
        public int Modifier { get; private set; }
    }
}
