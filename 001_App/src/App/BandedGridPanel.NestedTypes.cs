/*
 * Nested helpers of BandedGridPanel test whether a button in the owner's buttonPanel falls in an
 * index range set by MaxIndex and optional separator buttons, and whether a tile matches a stored
 * DataRow field or a target object. Positions come from WindowsUIButtonCollectionIndexOf over the
 * panel's button collection. When a check's conditions don't apply, the method returns a flag
 * taken from ConstantTable. LoadFailedEventArgs exposes a stored error and origin through
 * read-only properties.
 */
namespace App
{
  using System;
  using System.Data;
  using DevExpress.Data;
  using DevExpress.Utils;
  using DevExpress.XtraEditors;
  using DevExpress.XtraLayout;
  using DevExpress.XtraSpreadsheet;
  using Microsoft.VisualBasic;
  using DevExpress.XtraBars;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.Base;
  using DevExpress.XtraSpreadsheet.Commands;
  public sealed partial class BandedGridPanel : DevExpress.XtraEditors.XtraUserControl
  {
    private sealed partial class SeparatorBounds
    {
      /// <summary>
      /// Needs Owner set. A button passes only if BaseButtonVisibleGetter returns true and its
      /// index is below MaxIndex. For example, with MaxIndex 5, the button at 3 and FirstSeparator
      /// at 1, the result is true because 3 &gt; 1.
      /// </summary>
      internal bool CanScrollLeft(DevExpress.XtraBars.Docking2010.WindowsUIButton e)
      {
        try
        {
          if (BaseButtonVisibleGetter.Invoke(e))
          {
	          {
	            if (WindowsUIButtonCollectionIndexOf.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(this.Owner.buttonPanel), e) < this.MaxIndex)
	            {
	              if (this.FirstSeparator != null)
	              {
	                // With a first separator, the accepted range is strictly between the separator
	                // and MaxIndex.
	                return (WindowsUIButtonCollectionIndexOf.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(this.Owner.buttonPanel), e) 
	                        > WindowsUIButtonCollectionIndexOf.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(this.Owner.buttonPanel), this.FirstSeparator));
	              }
	              // Without a first separator, no lower bound is checked and a fixed constant flag
	              // is returned.
	              return ConstantTable.GetConstant(26392) != 0;
	            }
	          }
	        }
	        
          // Hidden buttons and buttons at or past MaxIndex reach this separate constant flag.
          return ConstantTable.GetConstant(26396) != 0;
        }
        catch (System.Exception s)
        {
          // The exception is reported with this object and the button, then rethrown with its
          // stack trace kept.
          ErrorReporter.ReportError(s, this, e);
          throw;
        }
      }
      
      /// <summary>
      /// Mirrors CanScrollLeft on the other side. For example, with MaxIndex 5, the button at 7 and
      /// SecondSeparator at 9, the result is true. A button at 5 fails the first test.
      /// </summary>
      internal bool CanScrollRight(DevExpress.XtraBars.Docking2010.WindowsUIButton e)
      {
        try
        {
          if (BaseButtonVisibleGetter.Invoke(e))
          {
	          {
	            if (WindowsUIButtonCollectionIndexOf.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(this.Owner.buttonPanel), e) > this.MaxIndex)
	            {
	              if (this.SecondSeparator != null)
	              {
	                return (WindowsUIButtonCollectionIndexOf.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(this.Owner.buttonPanel), e) 
	                        < WindowsUIButtonCollectionIndexOf.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(this.Owner.buttonPanel), this.SecondSeparator));
	              }
	              return ConstantTable.GetConstant(26400) != 0;
	            }
	          }
	        }
	        
          return ConstantTable.GetConstant(26404) != 0;
        }
        catch (System.Exception s)
        {
          ErrorReporter.ReportError(s, this, e);
          throw;
        }
      }
    }
    
    private sealed class RowTileFilter
    {
      /// <summary>
      /// Must be assigned before MatchesRow runs, since it supplies the field compared with each
      /// tile's tag.
      /// </summary>
      public DataRow row;
      
      public RowTileFilter()
      {
      }
      
      internal bool MatchesRow(DevExpress.XtraEditors.ITileItem e)
      {
        try
        {
          if ((ITileItemTagGetter.Invoke(e) != null))
          {
	          {
	            // A tile with a null tag skips this lookup and gets the constant flag below
	            // instead.
	            return ObjectEquals.Invoke(ITileItemTagGetter.Invoke(e), DataRowItemGetter.Invoke(this.row, ResourceStrings.DecodeChunk(62473)));
	          }
	        }
	        
          return ConstantTable.GetConstant(26408) != 0;
        }
        catch (System.Exception r)
        {
          ErrorReporter.ReportError(r, this, e);
          throw;
        }
      }
    }
    
    private sealed class TileHitContext
    {
      public object targetTile;
      public Func<DevExpress.XtraEditors.TileItemViewInfo, bool> tilePredicate;
      
      public TileHitContext()
      {
      }
      
      internal bool MatchesTile(DevExpress.XtraEditors.TileItemViewInfo e)
      {
        try
        {
          // Both operands are typed as object, so == compares identity: an equal but distinct
          // object does not match.
          return TileItemViewInfoItemGetter.Invoke(e) == targetTile;
        }
        catch (System.Exception m)
        {
          ErrorReporter.ReportError(m, this, e);
          throw;
        }
      }
    }
  }
  
  public sealed class LoadFailedEventArgs : EventArgs
  {
    internal Exception error;
    internal ToggleState origin;
    internal DateTime startTime;
    internal DateTime endTime;
    
    internal LoadFailedEventArgs()
    {
    }
    
    /// <summary>
    /// The constructor takes no arguments, so these values arrive only through the internal fields.
    /// </summary>
    public ToggleState Origin
    {
      get
      {
        try
        {
          return this.origin;
        }
        catch (System.Exception k)
        {
          // Property getters use LogWaitError rather than ReportError before rethrowing.
          ErrorReporter.LogWaitError(k, this);
          throw;
        }
      }
    }
    
    public Exception Error
    {
      get
      {
        try
        {
          return this.error;
        }
        catch (System.Exception k)
        {
          ErrorReporter.LogWaitError(k, this);
          throw;
        }
      }
    }
  }
}
