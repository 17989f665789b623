/*
 * Translates button events between managed ButtonType and native ButtonTypeProxy values.
 * ButtonTypeMap is the single pairing table, and ButtonListenerProxy takes native callbacks and
 * hands each one to a managed IButtonListener after mapping the native value back to its managed
 * key.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace AutolockCalibration
{
  /// <summary>
  /// Maps managed button types to native ones, shared by both listener directions.
  /// </summary>
  internal class ButtonTypeMap : MappingTable<ButtonTypeMap, ButtonType, ButtonTypeProxy>
  {
    /// <summary>
    /// Five one-to-one pairs, so a lookup works by key or by value with a single table.
    /// </summary>
    protected override void Fill()
    {
      Add(ButtonType.Twist, ButtonTypeProxy.BT_Twist);
      Add(ButtonType.Up, ButtonTypeProxy.BT_Up);
      Add(ButtonType.Down, ButtonTypeProxy.BT_Down);
      Add(ButtonType.Enter, ButtonTypeProxy.BT_Enter);
      Add(ButtonType.Side, ButtonTypeProxy.BT_Side);
    }
  }

  /// <summary>
  /// Receives native button callbacks and forwards each to the wrapped managed listener.
  /// </summary>
  internal class ButtonListenerProxy : IButtonListenerProxy
  {
    private readonly IButtonListener listener;

    public ButtonListenerProxy(IButtonListener buttonListener)
    {
      this.listener = buttonListener;
    }

    public override void onButtonDown(ButtonTypeProxy type)
    {
      // MapValueToKey turns the native value into the managed one, e.g. BT_Enter becomes
      // ButtonType.Enter.
      this.listener.OnButtonDown(MappingTable<ButtonTypeMap, ButtonType, ButtonTypeProxy>.Map.MapValueToKey(type));
    }

    public override void onButtonLongPressed(ButtonTypeProxy type)
    {
      this.listener.OnButtonLongPressed(MappingTable<ButtonTypeMap, ButtonType, ButtonTypeProxy>.Map.MapValueToKey(type));
    }

    public override void onButtonUp(ButtonTypeProxy type)
    {
      this.listener.OnButtonUp(MappingTable<ButtonTypeMap, ButtonType, ButtonTypeProxy>.Map.MapValueToKey(type));
    }
  }
}
