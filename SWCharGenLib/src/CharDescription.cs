/*
 * Stores a character's descriptive text fields and gender. Reading Gender gives the display name
 * of the GenderValue enum, while writing Gender only parks the text in _OldGender. PostProcess
 * then turns the parked text into a GenderValue and clears it, so it has to run after a load that
 * set Gender.
 */
using System;

namespace SWCharGen
{
    [Serializable]
    public class CharDescription
    {
        [System.ComponentModel.DefaultValue("")]
        public string CharName { get; set; }
        [System.ComponentModel.DefaultValue("")]
        public string PlayerName { get; set; }
        /// <summary>
        /// Gender text received through the Gender setter and waiting for PostProcess; empty when
        /// nothing is pending.
        /// </summary>
        private string _OldGender = "";
        public string Gender
        {
            get { return this.GenderValue.DisplayName(); }
            set { _OldGender = value; }
        }
        public CharDescriptionGender GenderValue { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Age { get; set; }
        [System.ComponentModel.DefaultValue("")]
        public string Height { get; set; }
        [System.ComponentModel.DefaultValue("")]
        public string Build { get; set; }
        [System.ComponentModel.DefaultValue("")]
        public string Hair { get; set; }
        [System.ComponentModel.DefaultValue("")]
        public string Eyes { get; set; }
        [System.ComponentModel.DefaultValue("")]
        public string OtherFeatures { get; set; }
        [System.ComponentModel.DefaultValue("")]
        public string Campaign { get; set; }

        public CharDescription()
        {
            CharName = "";
            PlayerName = "";
            GenderValue = CharDescriptionGender.cdgMale;
            Age = "";
            Height = "";
            Build = "";
            Hair = "";
            Eyes = "";
            OtherFeatures = "";
            Campaign = "";          
        }

        /// <summary>
        /// Maps parked text "Male", "Female" or "Other" onto GenderValue; any other text, including
        /// empty, leaves GenderValue as it was. Clearing the text afterwards makes a second call do
        /// nothing.
        /// </summary>
        internal void PostProcess()
        {
            switch (_OldGender)
            {
                case "Male":                    
                    GenderValue = CharDescriptionGender.cdgMale;
                    break;
                case "Female":                    
                    GenderValue = CharDescriptionGender.cdgFemale;
                    break;
                case "Other":
                    GenderValue = CharDescriptionGender.cdgOther;
                    break;
            }
            _OldGender = "";
        }
    }
}
