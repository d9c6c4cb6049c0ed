/*
 * Holds a CncCommand with its code, dimension from start or end, length and tolerance, and raises
 * PropertyChanged whenever a property is set so listeners can follow edits.
 */
using System.ComponentModel;

namespace TordaTra.ElementExtentions.StorageClasses.CNC.DataClasses;

public class CncCommandInfo : INotifyPropertyChanged
{
   private CncCommand command;
   /// <summary>
   /// Starts as an empty string, so the parameterless constructor leaves CommandCode non-null while
   /// the numeric fields start at zero.
   /// </summary>
   private string commandCode = "";
   private double dimensionFromStartEnd;
   private double commandTolerance;
   private double commandLength;


   public CncCommandInfo()
   { }

   /// <summary>
   /// Assigns the fields directly, so no PropertyChanged is raised; the argument order puts
   /// commandLength before commandTolerance.
   /// </summary>
   public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
   {
      this.command = command;
      this.commandCode = commandCode;
      this.dimensionFromStartEnd = dimensionFromStartEnd;
      this.commandLength = commandLength;
      this.commandTolerance = commandTolerance;
   }

   public CncCommand Command
   {
      get => command;
      // Every setter raises the event even when the new value equals the old one.
      set { command = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Command))); }
   }

   public string CommandCode
   {
      get => commandCode;
      set { commandCode = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandCode))); }
   }

   public double DimensionFromStartEnd
   {
      get => dimensionFromStartEnd;
      set { dimensionFromStartEnd = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DimensionFromStartEnd))); }
   }

   public double CommandTolerance
   {
      get => commandTolerance;
      set { commandTolerance = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandTolerance))); }
   }

   public double CommandLength
   {
      get => commandLength;
      set { commandLength = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandLength))); }
   }

   /// <summary>
   /// Null until someone subscribes; the setters' ?.Invoke then skips the call.
   /// </summary>
   public event PropertyChangedEventHandler PropertyChanged;
}
