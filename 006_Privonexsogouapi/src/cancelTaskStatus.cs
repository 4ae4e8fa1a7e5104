/*
 * Wraps a single isCanceled flag for a task; it is false until set, because false is the default
 * for bool.
 */
using System;
using System.Xml.Serialization;

namespace Privonex.sogouapi
{
    [global::System.SerializableAttribute()]
    public class cancelTaskStatus
    {

        private bool isCanceledField;
       
        public bool isCanceled
        {
            get
            {
                return this.isCanceledField;
            }
            set
            {
                this.isCanceledField = value;
            }
        }
    }
}
