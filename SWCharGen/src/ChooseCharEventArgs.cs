using System;
using System.Collections.Generic;


namespace SWCharGen
{
    //
    // args for a ChooseChar user control/form
    //
    #region ChooseCharEventArgs
    public class ChooseCharEventArgs
    {
        /// <summary>
        /// Plain carrier with public fields and no constructor, so the lists and strings stay null
        /// until the dialog fills them and readers must check.
        /// </summary>
        public Talent selectedTalent;
        public Specialization selectedSpec;
        /// <summary>
        /// Row and column are meaningful only together with selectedTalent.
        /// </summary>
        public int selectedTalentRow;
        public int selectedTalentCol;
        /// <summary>
        /// if the selected key is supposed to change when the SelectChar form closes, this is where it should be
        /// </summary>
        public string returnedCharKey;
        /// <summary>
        /// Read alongside returnedCharKey to tell whether the key changed.
        /// </summary>
        public string currentCharKey;
        public List<String> returnedSkills;
        public List<CharForcePower> forcePowersBeingRemove;
        /// <summary>
        /// object containing the last selection 1 to N choice
        /// </summary>
        public CharModdableItem returnedSelectedItem;
        /// <summary>
        /// key of the currently selected item being changed
        /// </summary>
        public string currentSelectedItemKey;
        /// <summary>
        /// whether or not the careers changed(forces a new set of characteristics)
        /// </summary>
        public bool doCareer;
        /// <summary>
        /// whether or not the standard skill bonus changed
        /// </summary>
        public bool doSkill;
        /// <summary>
        /// whether or not the ratings have changed, forcing a recalclation of skill totals
        /// </summary>
        public bool doRatingChange;
    }
    #endregion
}
