/*
 * Holds a versioned list of function points, each pairing a FuncType with a visibility flag, plus
 * one shared static instance. The static constructor seeds that instance with version 100 and two
 * visible entries, AddToAccount and KeywordGroup. Copy moves another instance's list and version
 * into this one.
 */
using System.Collections.Generic;
using Privonex.ExtensionKeyword.Common.Enum;

namespace Privonex.ExtensionKeyword.Common.Model
{
    public class MNewFuncPoint
    {
        static MNewFuncPoint()
        {
            CurrentNewFuncPoint = new MNewFuncPoint();
            CurrentNewFuncPoint.FuncPointsVersion = 100;
            CurrentNewFuncPoint.FuncPoints = new List<FuncPoint>()
            {
                new FuncPoint()
                {
                    FuncType=FuncType.AddToAccount,
                    IsShow=true
                },
                new FuncPoint()
                {
                    FuncType=FuncType.KeywordGroup,
                    IsShow=true
                },

            };
        }
        public static MNewFuncPoint CurrentNewFuncPoint;


        public List<FuncPoint> FuncPoints;
        public long FuncPointsVersion;

        public MNewFuncPoint() {
            FuncPoints = new List<FuncPoint>();
        }

        public void Copy(MNewFuncPoint mfunc)
        {
            // Assigns the list reference, so both instances then share one list and later edits
            // made through either are seen by both.
            this.FuncPoints=mfunc.FuncPoints;
            this.FuncPointsVersion = mfunc.FuncPointsVersion;   
        }
    }


    public class FuncPoint
    {
        public FuncType FuncType;
        public bool IsShow;

    }
}
