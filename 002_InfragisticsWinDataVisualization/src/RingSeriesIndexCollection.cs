/*
 * Stores slice indices for one ring series and mirrors each one onto a slice of the ring's first
 * arc. Depending on collectionType, that slice is either exploded or selected. Adding an index
 * sets the slice's flag to true, and removing or replacing it sets the flag to false. While the
 * collection is not attached to a chart, indices are only stored; SyncCollections later applies
 * all of them. Indices beyond the current slice count stay in the list but have no effect.
 */
namespace Infragistics.Win.DataVisualization
{
    using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;


using Infragistics.Controls.Charts;


    /// <summary>
    /// An observable collection of indices to underlying series and used for bulk selection.
    /// </summary>
    public class RingSeriesIndexCollection : ObservableCollection<int>
    {
        #region Members

        /// <summary>
        /// Read from the first arc of the series' ring, and read again in SyncCollections, so
        /// actions target the list that exists at that time.
        /// </summary>
        private List<SliceItem> sliceItems;

        private RingSeriesIndexCollectionType collectionType;

        private bool isChartAttached;

        private RingSeries series;

        #endregion Members

        #region Constructor
        internal RingSeriesIndexCollection( RingSeries series, RingSeriesIndexCollectionType collectionType, bool isChartAttached )
        {
            this.series = series;
            // At construction the ring must already have at least one arc, or indexing ArcItems[0]
            // fails.
            this.sliceItems = series.Implementation.Ring.ArcItems[0].SliceItems;
            this.collectionType = collectionType;
            this.isChartAttached = isChartAttached;
        }
        #endregion Constructor

        #region Overrides
        #region ClearItems
        protected override void ClearItems()
        {
            base.ClearItems();

            // Every slice from 0 to Count-1 is cleared, not only those that were listed, so flags
            // set on other slices are reset as well.
            for ( int i = 0; i < sliceItems.Count; i++ )
            { 
                this.PerformAction(i, false);
            }
        }
        #endregion ClearItems

        #region InsertItem
        protected override void InsertItem( int index, int item )
        {
            // A duplicate index is ignored, so each slice appears in the list at most once.
            if ( !this.Contains( item ) )
            {
                base.InsertItem( index, item );
                this.PerformAction( item, true );
            }
        }
		#endregion InsertItem

        #region SetItem
        protected override void SetItem( int index, int item )
        {
            // If the index is already present, it is moved to the requested position and stays
            // applied to its slice. Otherwise it overwrites the entry at that position, and the
            // index that was there is cleared from its slice.
            if ( this.Contains( item ) )
            {
                // Remove goes through RemoveItem, and InsertItem sets the flag again. For example,
                // [2,5] with SetItem(0,5) becomes [5,2], and slice 2 stays applied.
                this.Remove( item );
                this.PerformAction( item, false );
                this.InsertItem( index, item ); 
                this.PerformAction( item, true );
            }
            else
            {
                // Else case: [2,5] with SetItem(0,7) clears slice 2, gives [7,5] and applies slice
                // 7.
                this.PerformAction( base[index], false );
                base.SetItem( index, item );
                this.PerformAction( item, true );
            }
        } 
        #endregion SetItem

        #region RemoveItem
        protected override void RemoveItem( int index )
        {
            // The flag is cleared before the base removal, because base[index] has to be read
            // while the element still exists.
            this.PerformAction( base[index], false );
            base.RemoveItem( index );
        } 
        #endregion RemoveItem
        #endregion Overrides

        #region Methods

        /// <summary>
        /// Marks the collection as attached and applies every listed index. Slices that are not
        /// listed are left unchanged.
        /// </summary>
        internal void SyncCollections()
        {
            this.isChartAttached = true;
            this.sliceItems = series.Implementation.Ring.ArcItems[0].SliceItems;
            foreach ( int sliceIndex in this )
            {
                this.PerformAction( sliceIndex, true );
            }
        }

        private void PerformAction( int index, bool value ) 
        {
            // Nothing changes until the collection is attached. Out-of-range indices are also
            // skipped: with 4 slices, index 4 is ignored.
            if ( this.isChartAttached && sliceItems.Count > index )
            {
                Infragistics.Controls.Charts.Slice sliceToChange = sliceItems[index].Slice;

                // Any collection type other than ExplodedSlices drives IsSelected.
                if ( this.collectionType == RingSeriesIndexCollectionType.ExplodedSlices )
                {
                    sliceToChange.IsExploded = value;
                }
                else
                {
                    sliceToChange.IsSelected = value;
                }
            }
        }
        #endregion Methods
    }
}
