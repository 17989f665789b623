/*
 * Lets the user pick one of the supported frame types from a drop-down and edit that frame's
 * geometry in a type-specific editor shown in the panel below. The constructor builds one editor
 * per family of types and fills the drop-down. Every selection change runs UpdateFrameControl,
 * which makes a new frame through the creator delegate when the type changes, copies the editor's
 * previous geometry into it and docks that editor in the panel. _currentFrame is shared by the
 * Frame property and UpdateFrameControl, and the setter depends on it being assigned before the
 * selection changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Utilities;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.Components.Controls.Frame
{
    public partial class FrameControl : UserControl
    {
        /// <summary>
        /// Each editor exists only if a type it serves was in supportedFrameTypes; the others stay null.
        /// Each one also holds the last geometry that is copied into a new frame when the type
        /// changes.
        /// </summary>
        private readonly FrameControlRectangular _rect;
        /// <summary>
        /// One editor serves both Polygonal and Sector, as _rect serves both Rectangular and
        /// Bitmap, so geometry carries over between the two types of a pair.
        /// </summary>
        private readonly FrameControlPolygonal _poly;
        private readonly FrameControlDome _dome;
        private readonly FrameControlFull _full;
        private readonly FrameControlRing _ring;
        /// <summary>
        /// The frame being edited; it is replaced by a fresh frame from _frameCreator whenever the
        /// selected type differs from its FrameType.
        /// </summary>
        private IFrame _currentFrame;
        
        /// <summary>
        /// Builds a new frame for a given type, both for the editors' starting frames and for each
        /// type switch; when it is null, UpdateFrameControl stops after clearing the panel whenever
        /// a new frame would be needed.
        /// </summary>
        private readonly Func<FrameType, IFrame> _frameCreator;

        public FrameControl(IEnumerable<FrameType> supportedFrameTypes, Func<FrameType, IFrame> frameCreator)
        {
            InitializeComponent();
            
            _frameCreator = frameCreator;
            _cbFrameType.Items.Clear();
            _cbFrameType.ValueMember = "Name";

            // Materialised once because Contains is called up to seven times below; a caller's
            // IList is used as is.
            IList<FrameType> frameTypes = supportedFrameTypes as IList<FrameType> ?? supportedFrameTypes.ToList();

            // Rectangular is preferred over Bitmap for the editor's starting frame, and only one
            // of the pair is created.
            if (frameTypes.Contains(FrameType.Rectangular))
            {
                _rect = new FrameControlRectangular((IFrameRectangular)_frameCreator(FrameType.Rectangular));
            }
            else if (frameTypes.Contains(FrameType.Bitmap))
            {
                _rect = new FrameControlRectangular((IFrameRectangular)_frameCreator(FrameType.Bitmap));
            }
            // Same preference here: Polygonal before Sector.
            if (frameTypes.Contains(FrameType.Polygonal))
            {
                _poly = new FrameControlPolygonal((IFramePolygonal)_frameCreator(FrameType.Polygonal));
            }
            else if (frameTypes.Contains(FrameType.Sector))
            {
                _poly = new FrameControlPolygonal((IFramePolygonal)_frameCreator(FrameType.Sector));
            }
            if (frameTypes.Contains(FrameType.Dome))
            {
                _dome = new FrameControlDome((IFrameDome)_frameCreator(FrameType.Dome));
            }
            if (frameTypes.Contains(FrameType.Full))
            {
                _full = new FrameControlFull((IFrameFull)_frameCreator(FrameType.Full));
            }
            if (frameTypes.Contains(FrameType.Ring))
            {
                _ring = new FrameControlRing((IFrameRing)_frameCreator(FrameType.Ring));
            }

            // Items keep the caller's order, so the first supported type is the one selected
            // initially.
            foreach (var frameType in frameTypes)
            {
                _cbFrameType.Items.Add(frameType);
            }

            if (_cbFrameType.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, whose handler already calls
                // UpdateFrameControl and creates the first _currentFrame; the explicit call below
                // then finds a matching type and only re-binds the editor.
                _cbFrameType.SelectedIndex = 0;
                UpdateFrameControl((FrameType) _cbFrameType.SelectedItem);
            }
        }

        /// <summary>
        /// Gets or sets the frame that is being configured.
        /// </summary>
        public IFrame Frame
        {
            get
            {
                // Reads the frame back from the editor of the selected type, so the returned frame
                // includes edits made in that editor.
                switch ((FrameType) _cbFrameType.SelectedItem)
                {
                    case FrameType.Rectangular:
                    case FrameType.Bitmap:
                        _currentFrame = _rect.Frame;
                        break;
                    case FrameType.Dome:
                        _currentFrame = _dome.Frame;
                        break;
                    case FrameType.Polygonal:
                    case FrameType.Sector:
                        _currentFrame = _poly.Frame;
                        break;
                    case FrameType.Ring:
                        _currentFrame = _ring.Frame;
                        break;
                    // Full reads nothing from its editor and returns _currentFrame as it stands.
                    case FrameType.Full:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                return _currentFrame;
            }
            set
            {
                // Assigned before the selection changes so that the SelectedIndexChanged handler
                // sees a frame of the matching type, skips _frameCreator and copies no old
                // geometry over the incoming frame.
                _currentFrame = value;
                _cbFrameType.SelectedItem = _currentFrame.FrameType;
                // When the type was already selected no change event fires, so this switch is what
                // hands the frame to its editor.
                switch (_currentFrame.FrameType)
                {
                    case FrameType.Dome:
                        _dome.Frame = (IFrameDome) _currentFrame;
                        break;
                    case FrameType.Full:
                        _full.Frame = (IFrameFull) _currentFrame;
                        break;
                    case FrameType.Rectangular:
                    case FrameType.Bitmap:
                        _rect.Frame = (IFrameRectangular) _currentFrame;
                        break;
                    case FrameType.Ring:
                        _ring.Frame = (IFrameRing) _currentFrame;
                        break;
                    case FrameType.Polygonal:
                    case FrameType.Sector:
                        _poly.Frame = (IFramePolygonal) _currentFrame;
                        break;
                    default:
                        throw new ArgumentException(@"Unknown FrameType", @"parameter");
                }
            }
        }

        private void OnFrameTypeChanged(object sender, EventArgs e)
        {
            UpdateFrameControl((FrameType) _cbFrameType.SelectedItem);
        }
        
        /// <summary>
        /// The frame type is taken from the drop-down's selected item; the type argument only
        /// decides whether a new frame is needed.
        /// </summary>
        private void UpdateFrameControl(FrameType type)
        {
            // locate correct UI
            _PanelFrameType.Controls.Clear();
            UserControl frameControl;
            bool changedType = false;
            // A new frame is made only when there is none yet or its type differs: switching
            // Rectangular to Bitmap makes a Bitmap frame, while re-selecting the current type
            // keeps the frame and its edits.
            if (_currentFrame == null || _currentFrame.FrameType != type)
            {
                if (_frameCreator != null)
                {
                    _currentFrame = _frameCreator((FrameType)_cbFrameType.SelectedItem);
                    changedType = true;
                }
                else
                {
                    // Without a creator the panel stays empty, since it was cleared above.
                    return;
                }
            }

            switch ((FrameType) _cbFrameType.SelectedItem)
            {
                case FrameType.Polygonal:
                case FrameType.Sector:
                    // On a type change the new frame takes the vertex list of the frame last held
                    // by _poly, so going from Polygonal to Sector keeps the vertices.
                    if (changedType)
                    {
                        ((IFramePolygonal) _currentFrame).VertexList = _poly.Frame.VertexList;
                    }
                    _poly.Frame = (IFramePolygonal) _currentFrame;
                    frameControl = _poly;
                    break;

                case FrameType.Rectangular:
                case FrameType.Bitmap:
                    // The corners come from the frame last held by _rect, so switching from Bitmap
                    // to Rectangular keeps the same rectangle.
                    if (changedType)
                    {
                        ((IFrameRectangular)_currentFrame).SetOppositeCorners(_rect.Frame.UpperLeftCorner,
                                                                          _rect.Frame.LowerRightCorner);    
                    }
                    _rect.Frame = (IFrameRectangular) _currentFrame;
                    frameControl = _rect;
                    break;

                case FrameType.Dome:
                    if (changedType)
                    {
                        ((IFrameDome) _currentFrame).VerticalAngle = _dome.Frame.VerticalAngle;
                    }
                    _dome.Frame = (IFrameDome) _currentFrame;
                    frameControl = _dome;
                    break;

                // Full carries no geometry over, so the new frame is bound as created.
                case FrameType.Full:
                    _full.Frame = (IFrameFull) _currentFrame;
                    frameControl = _full;
                    break;

                case FrameType.Ring:
                    // Both start and stop angles are copied so the new ring keeps the previous
                    // vertical range.
                    if (changedType)
                    {
                        ((IFrameRing)_currentFrame).StartVerticalAngle = _ring.Frame.StartVerticalAngle;
                        ((IFrameRing)_currentFrame).StopVerticalAngle = _ring.Frame.StopVerticalAngle;
                    }
                    _ring.Frame = (IFrameRing) _currentFrame;
                    frameControl = _ring;

                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // show UI
            if (frameControl != null)
            {
                frameControl.Visible = true;
                // Fill docking makes the editor take the whole panel, which holds only this editor
                // because it was cleared at the start.
                frameControl.Dock = DockStyle.Fill;
                _PanelFrameType.Controls.Add(frameControl);
            }
        }
    }
}
