/*
 * Keeps a list of ring series for the control in step with the inner doughnut chart's own series
 * collection (TargetCollection). Each override applies the change to the inner collection first,
 * passing the item's Implementation object, and only then updates this list, so change
 * notifications are raised after both lists agree. Inserting sets the item's Chart, and inserting
 * or removing tells every series in the owning chart's Series to resynchronize its collections.
 * Positions are assumed to match one to one between the two lists.
 */
namespace Infragistics.Win.DataVisualization
{
    using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Drawing.Design;

    /// <summary>
    /// An observable collection containing <see cref="RingSeriesBase"/> objects.
    /// </summary>
    [Editor("Infragistics.Win.DataVisualization.RingSeriesCollectionEditor, Fensarix.Win.v17.2.Design, Version=17.2.20172.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    public class RingSeriesCollection : ObservableCollection<RingSeriesBase>
    {
        #region Fields

        // chart that owns the collection
        private UltraDoughnutChart chart;
        /// <summary>
        /// Taken from chart.Implementation once, in the constructor. TargetCollection reads its
        /// Series on every access, so it always reflects the collection that chart holds at that
        /// moment.
        /// </summary>
        private Infragistics.Controls.Charts.XamDoughnutChart targetChart;
        #endregion //Fields

        #region Constructor

        internal RingSeriesCollection(UltraDoughnutChart chart)
        {
            this.chart = chart;
            // The chart passed in must not be null, because its Implementation is read here.
            this.targetChart = this.chart.Implementation;
        }

        #endregion //Constructor        

        #region Properties

        #region Private Properties

        #region TargetCollection

        internal Infragistics.Controls.Charts.RingSeriesCollection TargetCollection
        {
            get
            {
                return this.targetChart.Series;
            }
        }

        #endregion //TargetCollection

        #endregion //Private Properties

        #endregion //Properties

        #region Methods

        #region Protected

        #region ClearItems

        protected override void ClearItems()
        {
            // The series are copied first, because removing them from the TargetCollection raises events
            // whose handlers may modify this collection while it is being looped through.
            Infragistics.Controls.Charts.RingSeriesBase[] seriesToRemove = new Infragistics.Controls.Charts.RingSeriesBase[this.TargetCollection.Count];
            // After the copy, the array is the only thing the loop walks, so removals that change
            // TargetCollection cannot break the iteration.
            this.TargetCollection.CopyTo(seriesToRemove, 0);

            foreach (Infragistics.Controls.Charts.RingSeriesBase series in seriesToRemove)
            {
                this.TargetCollection.Remove(series); 
            }

            // The base clear runs last, so the reset notification is raised only once the inner
            // collection is empty.
            base.ClearItems();
        }

        #endregion //ClearItems

        #region InsertItem

        /// <summary>
        /// A null item is mirrored as a null entry in the inner collection. A non-null item that
        /// this list already contains is ignored without error, so neither list changes and no
        /// notification is raised.
        /// </summary>
        protected override void InsertItem(int index, RingSeriesBase item)
        {
            if (item == null)
            {
                this.TargetCollection.Insert(index, (Infragistics.Controls.Charts.RingSeriesBase)null);
                base.InsertItem(index, item);
            }
            else if (!this.Contains(item))
            {
                this.TargetCollection.Insert(index, item.Implementation);
                base.InsertItem(index, item);
                // The owner is assigned after both lists hold the item.
                item.Chart = this.chart;
                foreach (RingSeriesBase series in chart.Series)
                {
                    // The null-conditional call skips null entries, which InsertItem and SetItem
                    // can place in the list.
                    series?.SynchronizeCollections();
                }
            }
        }

        #endregion //InsertItem

        #region RemoveItem

        protected override void RemoveItem(int index)
        {
            // The same index is removed from both lists, which relies on their order matching.
            this.TargetCollection.RemoveAt(index);
            base.RemoveItem(index);
            foreach (RingSeriesBase series in chart.Series)
            {
                series?.SynchronizeCollections();
            }
        }

        #endregion //RemoveItem

        #region SetItem

        protected override void SetItem(int index, RingSeriesBase item)
        {
            if (item == null)
            {
                this.TargetCollection[index] = (Infragistics.Controls.Charts.RingSeriesBase)null;
            }
            else
            {
                // The owner is set before the inner slot is replaced. The entry that was there
                // before is overwritten in both lists.
                item.Chart = this.chart;
                this.TargetCollection[index] = item.Implementation;
            }
            base.SetItem(index, item);
        }


        #endregion //SetItem

        #region MoveItem
        protected override void MoveItem(int oldIndex, int newIndex)
        {
            // The move is repeated on the inner list as a remove followed by an insert. For
            // example, with [A,B,C], moving from 0 to 2 gives [B,C] and then [B,C,A], which
            // matches the order the base move produces in this list.
            Infragistics.Controls.Charts.RingSeriesBase itemToMove = this.TargetCollection[oldIndex];
            this.TargetCollection.RemoveAt(oldIndex);
            this.TargetCollection.Insert(newIndex, itemToMove);
            base.MoveItem(oldIndex, newIndex);
        }

        #endregion //MoveItem

        #endregion //Protected
        #endregion //Methods

    }
}
