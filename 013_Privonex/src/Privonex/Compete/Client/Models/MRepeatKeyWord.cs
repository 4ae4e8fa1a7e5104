/*
 * Adds keyword text and a selection flag to a repeat-count record. Setting either one raises a
 * change notification through the base class's NotifyPropertyChanged.
 */
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using Resources;

namespace Privonex.Compete.Client.Models
{
    public class MRepeatKeyWord : MRGroupKeyordRepeatItem
    {
        bool myProSelected;
        string myKeyWord;
        public bool ProSelected
        {
            get { return myProSelected; }
            set { myProSelected = value; NotifyPropertyChanged("ProSelected"); }
        }

        public string KeyWord
        {
            get { return myKeyWord; }
            set { myKeyWord = value; NotifyPropertyChanged(StringTable.GetString(2990)); }
        }

        /// <summary>
        /// Copies only the id and the three counts, so KeyWord and ProSelected keep their current
        /// values.
        /// </summary>
        public void Copy(MRGroupKeyordRepeatItem avalue) 
        {
            keywordId = avalue.keywordId;
            ideacount = avalue.ideacount;
            domaincount = avalue.domaincount;
            repeatcount = avalue.repeatcount;
        }

        /// <summary>
        /// KeyWord and ProSelected go through their setters, so their notifications fire. The base
        /// fields are written directly.
        /// </summary>
        public void CopyValue(MRepeatKeyWord avalue) 
        {
            KeyWord = avalue.KeyWord;
            keywordId = avalue.keywordId;
            ideacount = avalue.ideacount;
            domaincount = avalue.domaincount;
            repeatcount = avalue.repeatcount;
            ProSelected = avalue.ProSelected;
        }
    }
}
