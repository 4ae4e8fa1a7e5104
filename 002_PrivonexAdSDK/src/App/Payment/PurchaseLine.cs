/*
 * Holds one purchase entry: a GoodsItem with a quantity, a note and a count, each read and written
 * only through its paired get and set methods, with no checks.
 */
using Privonex.AdSDK.Controls.ActionControls.Payment;
using Privonex.AdSDK.MyEnum;
using Privonex.MainSDK.V2.MyModels.Goods;
using System.Windows;
using System.Windows.Controls;

namespace App.Payment
{
    internal class PurchaseLine
    {
        /// <summary>
        /// Stays null until SetItem is called.
        /// </summary>
        private GoodsItem item;
        private int quantity;
        /// <summary>
        /// Stays null until SetNote is called.
        /// </summary>
        private string note;
        /// <summary>
        /// Kept apart from quantity, and nothing here keeps the two in step.
        /// </summary>
        private int count;

        /// <summary>
        /// NoInlining stops the JIT from inlining these accessors, so each one stays a real method
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GoodsItem GetItem() { return item; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetItem(GoodsItem value) { item = value; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetQuantity() { return quantity; }

        /// <summary>
        /// Any int is stored as given, including zero and negative values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetQuantity(int value) { quantity = value; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetNote() { return note; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetNote(string value) { note = value; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetCount() { return count; }

        /// <summary>
        /// Like SetQuantity, this stores any int unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCount(int value) { count = value; }
    }
}
