// Stand-in for the event delegates and event arguments of the Gantt chart library Jalrirel.Gantt.
namespace Jalrirel.Gantt
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public delegate void TimeItemEvent(Gantt aGantt, TimeItemEventArgs e);
    public delegate void CellSelectChangedHandler(Cell cell, CellSelectChangedEventArgs cellSelectChanged);
    public delegate void DateScalerDrawStringEventHandler(DateScaler dateScaler, DateScalerDrawStringEventArgs e);
    public delegate void NodeEventHandler(Grid aGrid, NodeEventArgs e);
    public delegate void OffscreenDrawEvent(OffscreenDraw aOffscreenDraw, OffscreenDrawArgs e);
    public delegate void EditCellHandler(Grid grid, BeforeEditEventArgs beforeEdit);
    public delegate void EndEditCellHandler(Grid grid, BeforeEndEditEventArgs beforeEndEdit);
    public delegate void AfterEditCellHandler(Grid grid, AfterEditEventArgs afterEdit);

    /// <summary>A time item that is moved or resized; the new value is the one about to be set.</summary>
    public class TimeItemEventArgs : EventArgs
    {
        public TimeItem TimeItem;
        public DateTime TimeItemPropertyChange_NewValue;

        public TimeItemEventArgs(TimeItem timeItem, DateTime newValue)
        {
            TimeItem = timeItem;
            TimeItemPropertyChange_NewValue = newValue;
        }
    }

    public class CellSelectChangedEventArgs : EventArgs
    {
        public bool nowSelected;

        public CellSelectChangedEventArgs(bool selected)
        {
            nowSelected = selected;
        }
    }

    /// <summary>A node was inserted into or removed from the grid.</summary>
    public class NodeEventArgs : EventArgs
    {
    }

    /// <summary>Asks the listener for the text of one date scale label.</summary>
    public class DateScalerDrawStringEventArgs : EventArgs
    {
        public DateTime DateTime;
        public NonLinearTime.TimeResolution Resolution;
        public bool LongIntervall;
        public string OutputText;
        public Point pos;
        public bool ContinueDraw = true;
        public Brush Brush;

        public DateScalerDrawStringEventArgs(DateTime dateTime, NonLinearTime.TimeResolution resolution, bool longIntervall, string outputText, Point pos)
        {
            this.pos = pos;
            DateTime = dateTime;
            Resolution = resolution;
            LongIntervall = longIntervall;
            OutputText = outputText;
        }
    }

    /// <summary>The surface a paint event draws on, with its graphics.</summary>
    public class OffscreenDrawArgs : EventArgs
    {
        public Graphics G;

        public OffscreenDrawArgs(Graphics g)
        {
            G = g;
        }
    }

    public class BeforeEditEventArgs : EventArgs
    {
        public Cell Cell;
        public bool editAllowed = true;

        public BeforeEditEventArgs(Cell cell)
        {
            Cell = cell;
        }
    }

    public class BeforeEndEditEventArgs : EventArgs
    {
        public Cell Cell;

        public BeforeEndEditEventArgs(Cell cell)
        {
            Cell = cell;
        }
    }

    public class AfterEditEventArgs : EventArgs
    {
        public Cell Cell;

        public AfterEditEventArgs(Cell cell)
        {
            Cell = cell;
        }
    }
}
