/*
 * Turns pointer, touch, pinch, keyboard and wheel input on a series viewer into changes of its
 * normalized window rectangle, crosshair and tooltip display, and tiled-zoom sessions. Each entry
 * point takes the viewer as target and reads or sets its State, which StartWindowOperation
 * resolves to Drag, Pan or None. OnContactMoved and OnContactCompleted then preview or apply a
 * zoom rectangle or pan offset through PreviewNotify and WindowNotify. Anchor, DragStartPoint and
 * DragState hold viewport-space positions shared across one contact's start, moves and completion,
 * and are cleared when it ends. Pinch and zoom gestures set Pinching and _ignoreContactUp so the
 * contact completion that follows skips the window operation, and tiled zooming is started and
 * ended around these interactions.
 */
using System;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Components.UI;
using Visibility = Infragistics.Portable.Components.UI.Visibility;

namespace Infragistics.Controls.Charts
{
	internal class SeriesViewerInteractionManager : ISeriesViewerInteractionManager
	{
		/// <summary>
		/// Starts with no operation in progress: an empty Anchor is what makes OnContactMoved start
		/// a window operation for a finger contact that had no contact-start, and an empty
		/// DragStartPoint keeps the drag-threshold test from passing.
		/// </summary>
		public SeriesViewerInteractionManager()
		{
			this.DragStartPoint = Infragistics.Portable.Rect.Empty;
			this.Anchor = Infragistics.Portable.Rect.Empty;
		}

		/// <summary>
		/// An explicit mode on the viewer wins; for Auto the mode is derived from the series.
		/// Stacked series are judged by their sub-series, not by themselves. With no series, or
		/// none of either kind, the result stays Computational; ColorEncoded only gives
		/// ColorEncoded, Computational only gives Computational, and both together give Mixed.
		/// </summary>
		public ChartHitTestMode GetResolvedHitTestmode(Infragistics.Controls.SeriesViewer target)
		{
			if (target.ContentHitTestMode != ChartHitTestMode.Auto)
			{
				return target.ContentHitTestMode;
			}
			
			ChartHitTestMode toReturn = ChartHitTestMode.Computational; 

			// check if all series are either color encoded or computational
			bool hasColorEncoded = false;
			bool hasComputational = false;

			for (int i = 0; i < target.Series.Count; i++)
			{
				Series series = target.Series[i];

				if (series.IsStacked)
				{
					series.ForSubVisualSeries(s =>
					{
						if (s.ActualHitTestMode == SeriesHitTestMode.ColorEncoded)
						{
							hasColorEncoded = true;
						}

						if (s.ActualHitTestMode == SeriesHitTestMode.Computational)
						{
							hasComputational = true;
						}
						return true;
					});
				}
				else
				{
					if (series.ActualHitTestMode == SeriesHitTestMode.ColorEncoded)
					{
						hasColorEncoded = true;
					}

					if (series.ActualHitTestMode == SeriesHitTestMode.Computational)
					{
						hasComputational = true;
					}
				}
			}

			// Order matters: each later check overrides the earlier one, so the combined case must
			// come last to produce Mixed.
			if (hasComputational)
			{
				toReturn = ChartHitTestMode.Computational;
			}
			
			if (hasColorEncoded)
			{
				toReturn = ChartHitTestMode.ColorEncoded;
			}

			if (hasColorEncoded && hasComputational)
			{
				toReturn = ChartHitTestMode.Mixed;
			}

			return toReturn;
		}

		/// <summary>
		/// Pushes the viewer's world-space crosshair point to every series, then draws or hides the
		/// two crosshair lines in the view. Called from OnStateChanged and OnPlotAreaHold, so a
		/// state change to Drag or Pan hides the lines through the State == None test below.
		/// </summary>
		public void RenderCrosshairs(Infragistics.Controls.SeriesViewer target)
		{
			Point pt = target.CrosshairPoint;
			Point crosshairPoint = pt;
			SeriesViewerView view = target.View;
			bool crosshairInBounds = target.AllCanDisplayAnnotations();
			bool crosshairsVisible = target.AreCrossHairsActivated;
			bool pinching = target.Pinching;
			bool suppress = target.SuppressCrosshairChange;
			// When any annotation cannot be displayed the series get a NaN point, which keeps
			// their cursor markers off; the crosshair lines still use the unmodified point pt.
			if (!crosshairInBounds)
				crosshairPoint = new Point(double.NaN, double.NaN);

			for (int i = 0; i < target.Series.Count; i++)
			{
				Series s = target.Series[i];
				s.MoveCursorPoint(crosshairPoint);
			}

			// Lines are shown only while idle (no drag or pan), when the default crosshair is not
			// disabled, when crosshairs are visible or activated by a hold, and when no pinch or
			// context-menu suppression is in progress.
			bool showCrosshairs = target.State == Infragistics.Controls.InteractionState.None
				&& !target.IsDefaultCrosshairDisabled
				&& (target.CrosshairsVisible || crosshairsVisible)
				&& !pinching
				&& !suppress;

			Infragistics.Portable.Rect vpr = target.ViewportRect;
			if (showCrosshairs && !double.IsNaN(pt.X) && !vpr.IsEmpty)
			{
				// Maps the world X to viewport pixels relative to the visible window. Example:
				// viewport width 400, window left 0.25 and width 0.5, pt.X 0.5 gives x = 400 *
				// 0.25 / 0.5 = 200, so the line is drawn at vpr.Left + 200.
				double x = vpr.Width * (pt.X - target.ActualWindowRect.Left) / target.ActualWindowRect.Width;

				view.UpdateVerticalCrosshair(vpr.Left + x, vpr.Top, vpr.Left + x, vpr.Bottom);
				view.ShowVerticalCrosshair();
				view.UpdateInfoBoxXTranslation(x);
			}
			else
			{
				view.HideVerticalCrosshair();
			}

			if (showCrosshairs && !double.IsNaN(pt.Y) && !vpr.IsEmpty)
			{
				// Same mapping as for X, using the window's top and height and the viewport
				// height.
				double y = vpr.Height * (pt.Y - target.ActualWindowRect.Top) / target.ActualWindowRect.Height;

				view.UpdateHorizontalCrosshair(vpr.Left, vpr.Top + y, vpr.Right, vpr.Top + y);
				view.ShowHorizontalCrosshair();
				
			}
			else
			{
				view.HideHorizontalCrosshair();
			}
		}

		/// <summary>
		/// Keeps cursor, tooltip, crosshairs and visual state in step with the viewer's State; any
		/// other state value changes nothing here.
		/// </summary>
		public void OnStateChanged(Infragistics.Controls.SeriesViewer target)
		{
			switch (target.State)
			{
				case Infragistics.Controls.InteractionState.None:
					target.View.SetDefaultCursor();
					this.RenderCrosshairs(target);
					target.View.GoToIdleState();
					break;
				case Infragistics.Controls.InteractionState.Drag:
					target.View.SetHandCursor();
					target.View.HideTooltip();
					this.RenderCrosshairs(target);
					target.View.GoToDraggingVisualState();
					break;
				case Infragistics.Controls.InteractionState.Pan:
					target.View.SetHandCursor();
					target.View.HideTooltip();
					this.RenderCrosshairs(target);
					target.View.GoToPanningVisualState();
					break;
			}
		}

		/// <summary>
		/// The point is in viewport coordinates measured from the viewport's own origin, so it
		/// counts as inside when it lies between 0 and the viewport width and height; outside that
		/// box the drag crosshair and tooltip are hidden instead.
		/// </summary>
		public void OnDragDelta(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point point)
		{
			if (!(point.X >= 0 && point.Y >= 0 && point.X <= target.ViewportRect.Width && point.Y <= target.ViewportRect.Height))
			{
				target.HideDragCrosshairAndTooltip();
				return;
			}

			this.ShowDragTooltip(target, point);

		}

		/// <summary>
		/// Rebuilds the info box from the tooltips of every visible series at the point. Nothing is
		/// shown unless a hold has activated crosshairs and crosshairs are visible, and the default
		/// tooltip and crosshair are both enabled.
		/// </summary>
		private void ShowDragTooltip(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt)
		{
			SeriesViewerView view = target.View;
			Infragistics.Portable.Rect vpr = target.ViewportRect;
			if (target.IsDefaultTooltipDisabled || target.IsDefaultCrosshairDisabled)
				return;

			if (target.AreCrossHairsActivated && target.CrosshairsVisible)
			{
				// A viewport taller than it is wide asks the view to lay the info box out for a
				// vertical orientation.
				bool forVertical = vpr.Height > vpr.Width;

				view.ClearInfoBox(forVertical);

				foreach (Series s in target.Series)
				{
					// Stacked series contribute one tooltip per visible sub-series rather than one
					// for the whole stack.
					if (s.IsStacked)
					{
						s.ForSubVisualSeries((ss) =>
						{
							if (ss.Visibility == Visibility.Visible)
							{
								ss.ShowTooltip(pt, (tip) => view.AddToInfoBox(tip));
							}
							return true;
						});
					}
					else
					{
						if (s.Visibility == Visibility.Visible)
						{
							s.ShowTooltip(pt, (tip) => view.AddToInfoBox(tip));
						}
					}
				}

				view.ShowInfoBox();
			}
		}

		/// <summary>
		/// Activates hold crosshairs when crosshairs are visible, drag crosshairs are enabled or an
		/// annotation layer exists; otherwise nothing changes and the tooltip call that follows in
		/// OnPlotAreaHold finds crosshairs not activated.
		/// </summary>
		private void ShowDragCrosshair(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt)
		{
			if (target.CrosshairsVisible || target.IsDragCrosshairEnabled || target.IsAnnotationLayerPresent)
			{
				target.AreCrossHairsActivated = true;

				// fixes the case where you hold and drag down on bottom annotation layer would still render the uncropped stuff
				target.OnZoomPanInteractionEnding();

				// Anchoring at the hold point and forcing State to None keeps later moves from
				// being read as a pan or drag-zoom started at an older point.
				this.Anchor = new Infragistics.Portable.Rect(pt.X, pt.Y, 0, 0);
				this.DragState = new Infragistics.Portable.Rect(pt.X, pt.Y, 0, 0);
				target.State = Infragistics.Controls.InteractionState.None;
				target.CrosshairNotify(target.ToWorld(pt));
			}
		}

		/// <summary>
		/// The order is required: ShowDragCrosshair sets AreCrossHairsActivated, which
		/// ShowDragTooltip checks, and RenderCrosshairs then draws the lines for the now-idle
		/// state.
		/// </summary>
		public void OnPlotAreaHold(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt)
		{
			this.ShowDragCrosshair(target, pt);
			this.ShowDragTooltip(target, pt);
			this.RenderCrosshairs(target);
		}

		/// <summary>
		/// After a hold has activated crosshairs, a drag moves the crosshair instead of starting a
		/// pan or drag-zoom.
		/// </summary>
		public void OnDragStarted(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt, bool isFinger)
		{
			if (!target.AreCrossHairsActivated)
			{
				this.StartWindowOperation(target, pt, isFinger);
			}
		}

		/// <summary>
		/// Clearing DragStartPoint makes the drag-threshold test in OnContactMoved fail until a new
		/// window operation records a start point.
		/// </summary>
		public void OnDragCompleted(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point point)
		{
			this.DragStartPoint = Infragistics.Portable.Rect.Empty;
			target.HideDragCrosshairAndTooltip();
		}

		/// <summary>
		/// Viewport-space point where the current pan or drag-zoom began, held as a zero-size
		/// rectangle; empty when no operation is active. Immediate panning moves it to each new
		/// point so offsets become incremental.
		/// </summary>
		internal Infragistics.Portable.Rect Anchor
		{
			get;set;				
		}

		/// <summary>
		/// Last contact point seen, as a zero-size rectangle; updated on every move and exposed
		/// through GetDragState.
		/// </summary>
		internal Infragistics.Portable.Rect DragState
		{
			get;set;
		}

		/// <summary>
		/// Shared start of pinch and zoom gestures: resets the pinch ratio baseline to 1, removes
		/// crosshairs, paths and tooltips, and marks the viewer as pinching so RenderCrosshairs and
		/// OnContactMoved leave the crosshair alone.
		/// </summary>
		public void OnZoomStart(Infragistics.Controls.SeriesViewer target)
		{
			SeriesViewerView view = target.View;
			this._lastDistanceRatio = 1.0;
			target.AreCrossHairsActivated = false;
			view.HidePreviewPath();
			view.HideDragPath();
			view.HideInfoBox();
			target.CrosshairNotify(new Infragistics.Portable.Point(double.NaN, double.NaN));
			view.HideHorizontalCrosshair();
			view.HideVerticalCrosshair();
			view.HideTooltip();

			// make sure we aren't in a state like Drag because pinching shouldn't be dragging
			target.State = Infragistics.Controls.InteractionState.None;

			// when the fingers lift up we will get a pinch completed and then a manipulation complete. we want to ignore the 2nd one, so set this flag..
			this._ignoreContactUp = true;

			target.Pinching = true;

			target.OnZoomPanInteractionStarting();
		}

		public void OnPinchStarted(SeriesViewer target, Portable.Point point)
		{
			this.OnZoomStart(target);
		}
		
		/// <summary>
		/// Records the starting finger position, the starting scale factors and the window at
		/// gesture start; OnZoomDelta measures everything relative to these.
		/// </summary>
		public void OnZoomStarted(Infragistics.Controls.SeriesViewer target, Portable.Point point, double deltaScaleX, double deltaScaleY, double isoDeltaScale)
		{
			this._previousZoomPosX = point.X;
			this._previousZoomPosY = point.Y;
			this._currZoomScaleX = deltaScaleX;
			this._currZoomScaleY = deltaScaleY;
			this._currIsoZoomScale = isoDeltaScale;
			this._zoomStartWindow = target.ActualWindowRect;
			
			this.OnZoomStart(target);
		}

		/// <summary>
		/// Crosshairs are hidden on every step since pinching moves the window under them. In the
		/// non-delta path the ratio is remembered so DoZoom's next call compares against this step,
		/// not against the start.
		/// </summary>
		public void OnPinchDelta(Infragistics.Controls.SeriesViewer target, double p)
		{
			SeriesViewerView view = target.View;
			view.HideHorizontalCrosshair();
			view.HideVerticalCrosshair();

			if (view.UseDeltaZoom)
			{
				this.DoDeltaZoom(target, p);
			}
			else
			{
				this.DoZoom(target, p);
				this._lastDistanceRatio = p;
			}
		}

		/// <summary>
		/// Scale factors accumulate multiplicatively across deltas, so the window size is always
		/// derived from the window at gesture start rather than from the previous step, which
		/// avoids drift.
		/// </summary>
		public void OnZoomDelta(Infragistics.Controls.SeriesViewer target, Portable.Point p, double deltaScaleX, double deltaScaleY, double isoDeltaScale)
		{
			SeriesViewerView view = target.View;
			view.HideHorizontalCrosshair();
			view.HideVerticalCrosshair();
			
			this._currZoomScaleX *= deltaScaleX;
			this._currZoomScaleY *= deltaScaleY;
			this._currIsoZoomScale *= isoDeltaScale;


			// Iso-scaled viewers use one factor for both axes so the aspect ratio of the window is
			// kept.
			if (target.IsIsoScaled)
			{
				this._currZoomScaleX = this._currIsoZoomScale;
				this._currZoomScaleY = this._currIsoZoomScale;
			}

			Infragistics.Portable.Rect actualWindow = target.ActualWindowRect;
			Infragistics.Portable.Rect vp = target.ViewportRect;

			double locationDeltaX = p.X - this._previousZoomPosX;
			double locationDeltaY = p.Y - this._previousZoomPosY;
			this._previousZoomPosX = p.X;
			this._previousZoomPosY = p.Y;

			double actualWindowWidth = actualWindow.Width;
			double actualWindowHeight = actualWindow.Height;

			// Example: start window width 0.5 and cumulative scale 2 give width 0.25. Sizes are
			// capped at 1 so zooming out never shows more than the whole data space.
			double width = this._zoomStartWindow.Width / this._currZoomScaleX;


			double height = this._zoomStartWindow.Height / this._currZoomScaleY;
			if (width > 1.0)
			{
				width = 1.0;
			}
			if (height > 1.0)
			{
				height = 1.0;
			}

			// Keeps the world point under the finger fixed while resizing: the finger is mapped to
			// world space through the current window, mapped back to the viewport through the
			// resized rectangle, and the pixel gap, minus the finger's own movement since the last
			// delta, is converted to a world offset that shifts the rectangle. The subtraction
			// makes the window follow the finger as it pans.
			Point anchorVp = new Infragistics.Portable.Point(p.X, p.Y);
			Infragistics.Portable.Point anchorWorld = new Infragistics.Portable.Point((anchorVp.X - vp.Left) / vp.Width * actualWindowWidth + actualWindow.Left, (anchorVp.Y - vp.Top) / vp.Height * actualWindowHeight + actualWindow.Top);
			Infragistics.Portable.Rect rect = new Infragistics.Portable.Rect(actualWindow.Left, actualWindow.Top, width, height);
			Infragistics.Portable.Point point3 = new Infragistics.Portable.Point((anchorWorld.X - rect.Left) / rect.Width * vp.Width + vp.Left, (anchorWorld.Y - rect.Top) / rect.Height * vp.Height + vp.Top);
			double zoomOffsetX = point3.X - anchorVp.X - locationDeltaX;
			double zoomOffsetY = point3.Y - anchorVp.Y - locationDeltaY;
			double zoomOffsetWorldX = zoomOffsetX / vp.Width * rect.Width;
			double zoomOffsetWorldY = zoomOffsetY / vp.Height * rect.Height;
			rect = new Infragistics.Portable.Rect(rect.Left + zoomOffsetWorldX, rect.Top + zoomOffsetWorldY, rect.Width, rect.Height);
			
			actualWindow = rect;

			target.WindowNotify(actualWindow, true);
		}

		/// <summary>
		/// Records the manipulation start point so a later move or pinch has a reference;
		/// DragStartPoint is left as it is.
		/// </summary>
		public void OnManipulationStarted(Infragistics.Controls.SeriesViewer target, Portable.Point point)
		{
			this.Anchor = new Infragistics.Portable.Rect(point.X, point.Y, 0, 0);
			this.DragState = new Infragistics.Portable.Rect(point.X, point.Y, 0, 0);
		}

		/// <summary>
		/// Resizes the window about its own centre by the given factor. Example: window width 0.5
		/// with scaleDelta 2 becomes width 0.25 with the same centre.
		/// </summary>
		private void DoScale(Infragistics.Controls.SeriesViewer target, double scaleDelta, Infragistics.Portable.Point anchor)
		{
			double winWidth = target.ActualWindowRect.Width;
			double winHeight = target.ActualWindowRect.Height;
			double ctrX = target.ActualWindowRect.Left + winWidth / 2;
			double ctrY = target.ActualWindowRect.Top + winHeight / 2;
			winWidth /= scaleDelta;
			winHeight /= scaleDelta;
			double leftX = ctrX - winWidth / 2;
			double topY = ctrY - winHeight / 2;

			target.WindowNotify(new Infragistics.Portable.Rect(leftX, topY, winWidth, winHeight), true);


		}

		/// <summary>
		/// Applies the last pinch step, then clears Anchor so a following finger move begins a
		/// fresh window operation instead of continuing from the pre-pinch point.
		/// </summary>
		public void OnPinchCompleted(Infragistics.Controls.SeriesViewer target, double p)
		{
			SeriesViewerView view = target.View;
			
			if (view.UseDeltaZoom)
			{
				this.DoDeltaZoom(target, p);
			}
			else
			{
				this.DoZoom(target, p);
			}

			this.Anchor = Infragistics.Portable.Rect.Empty;

			target.Pinching = false;
		}

		/// <summary>
		/// Ends a gesture without any window change: clears pinching and the anchor and hides the
		/// drag crosshair and tooltip.
		/// </summary>
		public void OnGestureCompleted(Infragistics.Controls.SeriesViewer target, Portable.Point pt)
		{
			target.Pinching = false;
			this.Anchor = Infragistics.Portable.Rect.Empty;
			target.HideDragCrosshairAndTooltip();
		}

		public void OnZoomCompleted(Infragistics.Controls.SeriesViewer target, Portable.Point pt, double scaleDeltaX, double scaleDeltaY, double isoScaleDelta)
		{
			target.Pinching = false;
			this.Anchor = Infragistics.Portable.Rect.Empty;
			target.HideDragCrosshairAndTooltip();
		}

		/// <summary>
		/// Scales WindowRect about its centre by 1 / deltaZoom. Example: window (0, 0, 1, 1) and
		/// deltaZoom 2 give scale 0.5, so the new window is (0.25, 0.25, 0.5, 0.5).
		/// </summary>
		private void DoDeltaZoom(Infragistics.Controls.SeriesViewer target, double deltaZoom)
		{
			Infragistics.Portable.Rect rect = target.WindowRect;
			double scale = 1.0 / deltaZoom;
			Infragistics.Portable.Point point = new Infragistics.Portable.Point(rect.X + (rect.Width / 2.0), rect.Y + (rect.Height / 2.0));
			Infragistics.Portable.Point point2 = new Infragistics.Portable.Point(rect.X - point.X, rect.Y - point.Y);
			Infragistics.Portable.Rect rect2 = new Infragistics.Portable.Rect((point2.X * scale) + point.X, (point2.Y * scale) + point.Y, rect.Width * scale, rect.Height * scale);
			target.WindowNotify(rect2, true);
		}

		/// <summary>
		/// Zooms in fixed 3% steps; only the sign of the change in finger-distance ratio matters,
		/// not its size, and an unchanged ratio does nothing.
		/// </summary>
		private void DoZoom(Infragistics.Controls.SeriesViewer target, double distanceRatio)
		{
			Infragistics.Portable.Rect vpr = target.ViewportRect;
			Infragistics.Portable.Rect relativeView = target.WindowRect;
			double diff = distanceRatio - this._lastDistanceRatio;

			if (diff != 0)
			{
				double zoomSpeed = 0.03;
				// A falling ratio (fingers closing) grows the window by 3% and so zooms out; a
				// rising ratio shrinks it by 3%. Example: width 0.5 becomes 0.515 or 0.485,
				// centred on the same point.
				double zoom = diff < 0 ? 1 + zoomSpeed : 1 - zoomSpeed;
				Infragistics.Portable.Point ctr = new Infragistics.Portable.Point(relativeView.X + relativeView.Width / 2, relativeView.Y + relativeView.Height / 2);
				Infragistics.Portable.Point relativePt = new Infragistics.Portable.Point(relativeView.X - ctr.X, relativeView.Y - ctr.Y);

				Infragistics.Portable.Rect navTarget = new Infragistics.Portable.Rect(relativePt.X * zoom + ctr.X, relativePt.Y * zoom + ctr.Y
					, relativeView.Width * zoom, relativeView.Height * zoom);
				target.WindowNotify(navTarget, true);
			}
		}
		
		/// <summary>
		/// A new contact that is not part of a pinch re-enables the contact-up handling that a
		/// pinch turned off.
		/// </summary>
		public void OnContactStarted(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt, bool isFinger)
		{
			if (!target.Pinching)
				this._ignoreContactUp = false;
			this.StartWindowOperation(target, pt, isFinger);
		}

		/// <summary>
		/// Picks the operation for a new contact from keyboard modifiers: with none held, the
		/// viewer's default interaction is used, except that Drag falls back to None when zooming
		/// is disabled; with modifiers held, only an exact match of the drag or pan modifier
		/// selects that operation, and any other combination gives None.
		/// </summary>
		protected void StartWindowOperation(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt, bool isFinger)
		{
			SeriesViewerView view = target.View;
			Infragistics.Controls.InteractionState resolvedInteraction = target.ResolveDefaultInteraction(isFinger);

			Infragistics.Controls.InteractionState resolvedState;
			if (view.CurrentModifiers == 0)
			{
				resolvedState = resolvedInteraction;

				if (resolvedState == Infragistics.Controls.InteractionState.Drag)
				{
					resolvedState = target.IsZoomingEnabled() ? resolvedInteraction : Infragistics.Controls.InteractionState.None;
				}
				else
				{
					resolvedState = resolvedInteraction;
				}
			}
			else
			{
				if (view.CurrentModifiers == target.DragModifier)
				{
					resolvedState = Infragistics.Controls.InteractionState.Drag;
				}
				else
				{
					if (view.CurrentModifiers == target.PanModifier)
					{
						resolvedState = Infragistics.Controls.InteractionState.Pan;
					}
					else
					{
						resolvedState = Infragistics.Controls.InteractionState.None;
					}
				}
			}

			// Drag and pan need keyboard focus and mouse capture so moves and the release outside
			// the plot area still reach this manager.
			switch (resolvedState) 
			{
				case Infragistics.Controls.InteractionState.Drag:
				case Infragistics.Controls.InteractionState.Pan:
					target.View.FocusChart();
					target.View.PlotAreaCaptureMouse();
					break;
			}

			
			target.State = resolvedState;
			

			// cleanup old state from previous window operation
			switch (target.State)
			{
				// if we are starting drag or pan stuff
				case Infragistics.Controls.InteractionState.Drag:
					// Starting a drag-zoom hides the crosshair (NaN point), anchors the zoom
					// rectangle, shows a zero-size drag path at the anchor and clears any old
					// preview.
					target.CrosshairNotify(new Infragistics.Portable.Point(double.NaN, double.NaN));
					// keep track of anchor for use in drag to zoom
					this.Anchor = new Infragistics.Portable.Rect(pt.X, pt.Y, 0, 0);
					this.DragState = new Infragistics.Portable.Rect(pt.X, pt.Y, 0, 0);

					// also keep track of drag point
					this.DragStartPoint = new Infragistics.Portable.Rect(pt.X, pt.Y, 0, 0);
					view.ShowDragPath();
					view.UpdateDragPath(this.Anchor);

					// also hide preview rect (currently assumes always visible)
					target.PreviewNotify(Infragistics.Portable.Rect.Empty, true);
					break;
				// Pan only needs the anchor and start point; the offset is computed from them on
				// each move.
				case Infragistics.Controls.InteractionState.Pan:
					this.Anchor = new Infragistics.Portable.Rect(pt.X, pt.Y, 0, 0);
					this.DragStartPoint = new Infragistics.Portable.Rect(pt.X, pt.Y, 0, 0);
					break;
			}
			// Saved for every operation so Escape during an immediate pan can put the window back.
			this.WindowRectAtStartOfWindowOperation = target.ActualWindowRect;

		}

		public void OnZoomPanInteractionStarting(Infragistics.Controls.SeriesViewer target)
		{
			target.StartTiledZoomingIfNecessary();
			target.View.OnZoomPanInteractionStarting();
		}

		public void OnZoomPanInteractionEnding(Infragistics.Controls.SeriesViewer target)
		{
			target.EndTiledZoomingIfRunning();
			target.View.OnZoomPanInteractionEnding();
		}

		/// <summary>
		/// Guards against starting or ending a tile-zoom session twice; only
		/// StartTiledZoomIfNecessary and EndTiledZoomIfRunning change it.
		/// </summary>
		protected internal bool IsTileZoomRunning { get; private set; }

		public void StartTiledZoomIfNecessary(Infragistics.Controls.SeriesViewer target)
		{
			if (target.ActualUseTiledZooming && !IsTileZoomRunning)
			{
				IsTileZoomRunning = true;
				StartTileZoom(target);
			}
		}

		public void EndTiledZoomIfRunning(Infragistics.Controls.SeriesViewer target)
		{
			if (IsTileZoomRunning)
			{
				EndTileZoom(target);
				IsTileZoomRunning = false;
			}
		}

		/// <summary>
		/// With no tile manager yet there is no cache to clear.
		/// </summary>
		public void ClearTileZoomCache(Infragistics.Controls.SeriesViewer target)
		{
			if (_tileManager == null)
			{
				return;
			}
			TileManager.ClearTileCache();
		}

		internal TileZoomManager TileManager
		{
			get
			{
				return _tileManager;
			}
		}


		/// <summary>
		/// Creates the tile manager on first use with the viewer's cache size; RoundDown is the
		/// inverse of PreferHigherResolutionTiles. While tiles are in use, window changes are
		/// ignored by the viewer and the axes are prepared for tiled zoom; any pending cache clear
		/// or deferred end is cancelled so it cannot stop this new session.
		/// </summary>
		private void StartTileZoom(Infragistics.Controls.SeriesViewer target)
		{
			if (_tileManager == null)
			{
				_tileManager = new TileZoomManager(target, true, target.ActualZoomTileCacheSize);
				_tileManager.RoundDown = !target.PreferHigherResolutionTiles;
			}

			target.IgnoreWindowChanges = true;

			target.PrepareAxesForTiledZoom();

			_tileManager.Start();

			target.View.CancelDeferredCacheClear();
			target.View.CancelEndToTiledZoom();
		}

		/// <summary>
		/// Reverses StartTileZoom: window changes are honoured again, the manager stops, all
		/// content is refreshed at the final window, and the tile cache is cleared later rather
		/// than now.
		/// </summary>
		internal void EndTileZoom(Infragistics.Controls.SeriesViewer target)
		{
			if (_tileManager == null)
			{
				return;
			}
			target.IgnoreWindowChanges = false;

			target.View.OnTileZoomEnding();

			_tileManager.End();

			target.RefreshAllContentAfterTiledZoom();

			target.View.DeferCacheClear();
		}

		/// <summary>
		/// Runs after the deferred delay: drops cached tiles and releases the axes that
		/// StartTileZoom prepared.
		/// </summary>
		public void DeferredClearOfTileZoomCache(Infragistics.Controls.SeriesViewer target)
		{
			target.ClearTileZoomCache();
			target.ReleaseAxesFromTiledZoom();
		}

		/// <summary>
		/// Minimum movement in viewport units, in both X and Y, for a contact to count as a drag:
		/// 10 for fingers, 2 for the mouse.
		/// </summary>
		internal const double DRAG_DISTANCE = 10;
		internal const double DRAG_DISTANCE_NEAR = 2;

		/// <summary>
		/// Viewport-space start of the current drag or pan as a zero-size rectangle; empty when
		/// none is in progress, which makes the move-time drag test fail.
		/// </summary>
		internal Infragistics.Portable.Rect DragStartPoint
		{
			get;
			set;
		}

		/// <summary>
		/// Last finger position in viewport coordinates, so OnZoomDelta can turn each new position
		/// into a movement delta.
		/// </summary>
		private double _previousZoomPosX;
		private double _previousZoomPosY;
		private Infragistics.Portable.Rect _zoomStartWindow;
		/// <summary>
		/// Cumulative products of the zoom gesture's delta scales since OnZoomStarted.
		/// </summary>
		private double _currZoomScaleX;
		private double _currZoomScaleY;
		private double _currIsoZoomScale;
		/// <summary>
		/// Pinch distance ratio from the previous DoZoom step; reset to 1 at every zoom start.
		/// </summary>
		private double _lastDistanceRatio;
		/// <summary>
		/// Set at zoom start so the contact completion that arrives after a pinch skips the drag or
		/// pan commit; cleared by a new non-pinch contact or a move past the drag threshold.
		/// </summary>
		private bool _ignoreContactUp;
		private TileZoomManager _tileManager;

		private bool ShouldAllowPan(Infragistics.Controls.SeriesViewer target)
		{
			return target.State == Infragistics.Controls.InteractionState.Pan;
		}

		/// <summary>
		/// Panning moves the window at once for fingers, immediate window response or tiled
		/// zooming; otherwise it only updates the preview until release.
		/// </summary>
		private bool ShouldImmediatePan(Infragistics.Controls.SeriesViewer target, bool isFinger)
		{
			return target.WindowResponse == WindowResponse.Immediate || isFinger || target.ActualUseTiledZooming;
		}

		private bool ShouldAllowDragZoom(Infragistics.Controls.SeriesViewer target)
		{
			return target.State == Infragistics.Controls.InteractionState.Drag;
		}

		/// <summary>
		/// Runs on every pointer move: starts an operation for a finger that had none, moves the
		/// crosshair, updates the drag-zoom preview and path, and either pans the window or
		/// previews the pan.
		/// </summary>
		public void OnContactMoved(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt, bool isFinger)
		{
			SeriesViewerView view = target.View;

			if (this.Anchor.IsEmpty)
			{
				if (isFinger)
				{
					this.StartWindowOperation(target, pt, isFinger);
				}
			}

			// Example: a finger moved 8 units right and 12 down from DragStartPoint is not a drag,
			// since width 8 is not above 10; both sides must exceed the threshold.
			double dragDist = DRAG_DISTANCE_NEAR;

			// if action state is not defined, arbitrarily increase distance required for drag.. strictly from touch, dont think you can defined the action state.
			if (isFinger)
			{
				dragDist = DRAG_DISTANCE; 
			}

			bool isDrag = false;
			// drag distance
			Infragistics.Portable.Rect dr = new Infragistics.Portable.Rect(new Infragistics.Portable.Point(this.Anchor.X, this.Anchor.Y), pt);

			// between start and end of drag event
			Infragistics.Portable.Rect effectiveDragRect = new Infragistics.Portable.Rect(0, 0, 0, 0);

			// Without a start point the zero rectangle never passes the threshold, so isDrag stays
			// false.
			if (!this.DragStartPoint.IsEmpty)
				effectiveDragRect = new Infragistics.Portable.Rect(new Infragistics.Portable.Point(this.DragStartPoint.X, this.DragStartPoint.Y), pt);

			if (effectiveDragRect.Width > dragDist && effectiveDragRect.Height > dragDist)
			{
				isDrag = true;
			}

			// fingers moved, its up to you to reset state
			if (!target.Pinching)
				if (isDrag)
					this._ignoreContactUp = false;

			// crosshairs
			if (!target.Pinching)
				if (target.AreCrossHairsActivated || !isFinger)
					target.CrosshairNotify(target.ToWorld(pt));

			// dragging/zooming
			if (ShouldAllowDragZoom(target))
			{
				Infragistics.Portable.Rect navTarget;
				// Below the threshold the preview is cleared, yet the drag path still follows the
				// pointer.
				if (isDrag)
				{
					navTarget = target.ToWorld(dr);

					target.PreviewNotify(navTarget, true);
				}
				else
				{
					target.PreviewNotify(Infragistics.Portable.Rect.Empty, true);
				}

				view.UpdateDragPath(dr);
			}

			// panning
			Infragistics.Portable.Rect vpr = target.ViewportRect;
			Infragistics.Portable.Rect aw = target.ActualWindowRect;
			if (ShouldAllowPan(target))
			{
				Infragistics.Portable.Rect actualViewportRect = vpr;
				
				// Dragging right moves the window left. Example: window width 0.5, viewport width
				// 500, pointer moved 100 units right of the anchor gives leftX = aw.Left - 0.1.
				// Window size is unchanged.
				double leftX = aw.Left + (aw.Width * (this.Anchor.X - pt.X) / actualViewportRect.Width);
				double topY = aw.Top + (aw.Height * (this.Anchor.Y - pt.Y) / actualViewportRect.Height);
				Infragistics.Portable.Rect navTarget = new Infragistics.Portable.Rect(leftX, topY, aw.Width, aw.Height);

				if (ShouldImmediatePan(target, isFinger))
				{
					// we have to make sure that it happens now since we are panning, we don't want to consider tiles!
					target.OnZoomPanInteractionStarting();
					target.PreviewNotify(Infragistics.Portable.Rect.Empty, true);
					target.WindowNotify(navTarget, true);

					// Moving the anchor to the current point makes the next move's offset
					// incremental, because the window has already been moved by this one.
					this.Anchor = new Infragistics.Portable.Rect(pt, new Infragistics.Portable.Size(0, 0));
					this.DragState = new Infragistics.Portable.Rect(pt, new Infragistics.Portable.Size(0, 0));
				}
				else
				{
					// Deferred panning keeps the original anchor, so each preview is the full
					// offset from the start and is applied on release.
					target.PreviewNotify(navTarget, true);
				}
			}

			this.DragState = new Infragistics.Portable.Rect(pt, new Infragistics.Portable.Size(0, 0));
			
			view.CheckInteractionCompleted(pt);
		}

		/// <summary>
		/// Commits and ends the current operation on release: applies the drag-zoom rectangle or
		/// pan offset unless a pinch just ended, then resets state, preview, capture, crosshairs
		/// and tooltips and ends the zoom/pan interaction.
		/// </summary>
		public void OnContactCompleted(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt, bool isFinger)
		{
			SeriesViewerView view = target.View;

			double dragDist = DRAG_DISTANCE_NEAR;

			// if action state is not defined, arbitrarily increase distance required for drag.. strictly from touch, dont think you can defined the action state.
			if (isFinger) 
			{
				dragDist = DRAG_DISTANCE;
			}

			Infragistics.Portable.Rect vp = target.ViewportRect;
			Infragistics.Portable.Rect aw = target.ActualWindowRect;

			// Skipped after a pinch, so that the pinch does not also run the main window operation.
			if (!this._ignoreContactUp)
			{
				// if ontouchdown happens and then ontouchup without a ontouchmove then it couldn't possibly be dragging
				bool isDrag = false;

				// drag distance
				Infragistics.Portable.Rect dr = new Infragistics.Portable.Rect(new Infragistics.Portable.Point(this.Anchor.X, this.Anchor.Y), pt);

				// Checks movement from Anchor, not DragStartPoint; a release without enough
				// movement in both directions only hides the drag path and leaves the window
				// unchanged.
				if (dr.Width > dragDist && dr.Height > dragDist)
				{
					isDrag = true;
				}

				// end window operation
				if (target.State == Infragistics.Controls.InteractionState.Drag)
				{
					view.HideDragPath();

					if (isDrag)
					{
						target.WindowNotify(target.ToWorld(dr), true);
					}

				}

				// Same offset formula as the move handler; with deferred panning this is where the
				// window actually moves.
				if (target.State == Infragistics.Controls.InteractionState.Pan)
				{
					Infragistics.Portable.Rect actualViewportRect = vp;

					double leftX = aw.Left + (aw.Width * (this.Anchor.X - pt.X) / actualViewportRect.Width);
					double topY = aw.Top + (aw.Height * (this.Anchor.Y - pt.Y) / actualViewportRect.Height);
					Infragistics.Portable.Rect navTarget = new Infragistics.Portable.Rect(leftX, topY, aw.Width, aw.Height);

					target.WindowNotify(navTarget, true);
				}
			}

			bool isContextMenu = false;

			// Unlike the drag test, movement past the threshold in either direction is enough
			// here.
			Infragistics.Portable.Rect drContextMenu = new Infragistics.Portable.Rect(new Infragistics.Portable.Point(this.DragStartPoint.X, this.DragStartPoint.Y), pt);
			if (drContextMenu.Width > dragDist || drContextMenu.Height > dragDist)
			{
				isContextMenu = true;
			}

			if (isContextMenu)
			{
				// in prep for context menu
				target.SuppressCrosshairChange = true;
			}

			// kill off window operation
			target.State = Infragistics.Controls.InteractionState.None;
			target.PreviewNotify(Infragistics.Portable.Rect.Empty, true);

			view.CompleteMouseCapture();


			target.SuppressCrosshairChange = false;

			view.HideHorizontalCrosshair();
			view.HideVerticalCrosshair();
			// Touch has no hover, so finger releases also remove the tooltip and info box.
			if (isFinger)
			{
				view.HideTooltip();
				view.HideHorizontalCrosshair();
				view.HideVerticalCrosshair();
				view.HideInfoBox();
			}


			target.HideDragCrosshairAndTooltip();

			target.OnZoomPanInteractionEnding();

		}

		/// <summary>
		/// required when user doesn't necessarily change the window but changes the property itself to change the resolution
		/// </summary>
		public void OnPreferHigherResolutionTilesChanged(Infragistics.Controls.SeriesViewer target)
		{
			if (this.TileManager != null)
			{
				this.TileManager.RoundDown = !target.PreferHigherResolutionTiles;
			}
		}

		/// <summary>
		/// Window captured by StartWindowOperation; Escape during an immediate pan restores it.
		/// </summary>
		private Infragistics.Portable.Rect WindowRectAtStartOfWindowOperation
		{
			get;
			set;
		}

		/// <summary>
		/// Escape cancels a pan or drag-zoom and reports the key as handled. Home resets to the
		/// full window, Page keys zoom about the centre, and arrow keys pan by 10% of the window.
		/// Other keys change nothing and return false.
		/// </summary>
		public bool OnKeyDown(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Input.Key key)
		{
			SeriesViewerView view = target.View;
			Infragistics.Portable.Rect oldWindow = target.ActualWindowRect;
			if (target.State == Infragistics.Controls.InteractionState.Pan && key == Infragistics.Portable.Input.Key.Escape)
			{
				view.CancelMouseInteractions();
				target.State = Infragistics.Controls.InteractionState.None;
				target.OnZoomPanInteractionEnding();
				target.PreviewNotify(Infragistics.Portable.Rect.Empty, true);
				// Deferred panning only changed the preview, already cleared above; immediate
				// panning moved the window, so it is put back.
				if (target.WindowResponse == WindowResponse.Immediate)
				{
					// restore window on escape
					target.WindowNotify(this.WindowRectAtStartOfWindowOperation, true);
				}
				return true;
			}

			if (target.State == Infragistics.Controls.InteractionState.Drag && key == Infragistics.Portable.Input.Key.Escape)
			{
				view.CancelMouseInteractions();
				target.State = Infragistics.Controls.InteractionState.None;
				target.OnZoomPanInteractionEnding();

				view.HideDragPath();
				target.PreviewNotify(Infragistics.Portable.Rect.Empty, true);
				return true;
			}

			Infragistics.Portable.Rect newWindow = Infragistics.Portable.Rect.Empty;
			bool handled = false;
			switch (key)
			{
				case Infragistics.Portable.Input.Key.Home:
					handled = true;
					newWindow = new Infragistics.Portable.Rect(0, 0, 1, 1);
					break;
				case Infragistics.Portable.Input.Key.PageDown:
					handled = true;
					// Zoom out by 20% about the centre: for window (0.4, 0.4, 0.2, 0.2) the new
					// window is (0.38, 0.38, 0.24, 0.24). PageUp does the reverse with factor 0.8.
					newWindow = new Infragistics.Portable.Rect(oldWindow.Left - 0.1 * oldWindow.Width, oldWindow.Top - 0.1 * oldWindow.Height
						, oldWindow.Width * 1.2, oldWindow.Height * 1.2);
					break;
				case Infragistics.Portable.Input.Key.PageUp:
					handled = true;
					newWindow = new Infragistics.Portable.Rect(oldWindow.Left + 0.1 * oldWindow.Width, oldWindow.Top + 0.1 * oldWindow.Height, oldWindow.Width * .8, oldWindow.Height * .8);
					break;
				case Infragistics.Portable.Input.Key.Left:
					handled = true;
					newWindow = new Infragistics.Portable.Rect(oldWindow.Left - 0.1 * oldWindow.Width, oldWindow.Top, oldWindow.Width, oldWindow.Height);
					// Pushes the window back to 0 if the step went past the left edge. Example:
					// left 0.02 and width 0.5 give 0.02 - 0.05 = -0.03, then X -= -0.03 gives 0.
					newWindow.X -= Math.Min(newWindow.Left, 0);
					break;
				case Infragistics.Portable.Input.Key.Right:
					handled = true;
					newWindow = new Infragistics.Portable.Rect(oldWindow.Left + 0.1 * oldWindow.Width, oldWindow.Top, oldWindow.Width, oldWindow.Height);
					// Pulls the window back if its right edge passed 1. Example: left 0.48, width
					// 0.5 gives 0.53, right 1.03, so X -= 0.03 and the window ends at 1. Up and
					// Down clamp Y the same way.
					newWindow.X -= Math.Max(newWindow.Right - 1, 0);
					break;
				case Infragistics.Portable.Input.Key.Up:
					handled = true;
					newWindow = new Infragistics.Portable.Rect(oldWindow.Left, oldWindow.Top - 0.1 * oldWindow.Height, oldWindow.Width, oldWindow.Height);
					newWindow.Y -= Math.Min(newWindow.Top, 0);
					break;
				case Infragistics.Portable.Input.Key.Down:
					handled = true;
					newWindow = new Infragistics.Portable.Rect(oldWindow.Left, oldWindow.Top + 0.1 * oldWindow.Height, oldWindow.Width, oldWindow.Height);
					newWindow.Y -= Math.Max(newWindow.Bottom - 1, 0);
					break;
			}

			// Only an actual change is sent, so keys at the edge do not produce redundant window
			// notifications.
			if (!newWindow.IsEmpty && newWindow != oldWindow)
			{
				target.WindowNotify(newWindow, true);
			}

			return handled;
		}

		/// <summary>
		/// Zooms about the pointer. The point must lie inside the viewport, else the wheel is not
		/// handled. The return value is whether zooming is enabled.
		/// </summary>
		public bool OnMouseWheel(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt, double delta)
		{
			SeriesViewerView view = target.View;
			Infragistics.Portable.Rect window = target.ActualWindowRect;

			if (target.ViewportRect.Left > pt.X || target.ViewportRect.Right < pt.X ||
				target.ViewportRect.Top > pt.Y || target.ViewportRect.Bottom < pt.Y)
			{
				return false;
			}
			double normMouse = window.Left + window.Width * pt.X / target.ViewportRect.Width;
			double normMouseTop = window.Top + window.Height * pt.Y / target.ViewportRect.Height;
			const double ZOOMSPEED = 1d;
			// The delta is clamped to [-0.5, 0.5], so one wheel step zooms in by at most half or
			// out by at most 1.5 times. Example: window 0..1, pointer at world X 0.4, delta 0.5
			// gives deltaZoom 0.5, navMinX = 0.4 - 0.5 * 0.4 = 0.2 and navMaxX = 0.4 + 0.5 * 0.6 =
			// 0.7. Each edge is clamped to [0, 1].
			double deltaZoom = 1 - Portable.MathUtil.Clamp(delta, -0.5, 0.5) * ZOOMSPEED;
			double navMinX = Math.Max(0, normMouse - deltaZoom * (normMouse - window.Left));
			double navMaxY = Math.Min(1, normMouseTop + deltaZoom * (window.Bottom - normMouseTop));
			double navMaxX = Math.Min(1, normMouse + deltaZoom * (window.Right - normMouse));
			double navMinY = Math.Max(0, normMouseTop - deltaZoom * (normMouseTop - window.Top));
			target.OnZoomPanInteractionStarting();

			// Wheel steps come as separate events, so the end of tiled zoom is deferred by 1000
			// and not ended here; another wheel step can then continue the same session.
			this.DeferEndToTiledZoom(target, 1000);
			target.WindowNotify(new Infragistics.Portable.Rect(navMinX, navMinY, navMaxX - navMinX, navMaxY - navMinY), true);
			return target.IsZoomingEnabled();
		}

		private void DeferEndToTiledZoom(Infragistics.Controls.SeriesViewer target, int delay)
		{
			target.View.DeferEndToTiledZoom(delay);
		}

		

		/// <summary>
		/// Zooms in about the tapped point with a fixed factor of 0.7: each edge moves 30% of its
		/// distance toward the point, clamped to [0, 1].
		/// </summary>
		public void OnDoubleTap(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt)
		{
			Infragistics.Portable.Rect window = target.ActualWindowRect;

			double normMouse = window.Left + window.Width * pt.X / target.ViewportRect.Width;
			double normMouseTop = window.Top + window.Height * pt.Y / target.ViewportRect.Height;
			const double ZOOMSPEED = 0.7;
			double deltaZoom = ZOOMSPEED;
			double navMinX = Math.Max(0, normMouse - deltaZoom * (normMouse - window.Left));
			double navMaxY = Math.Min(1, normMouseTop + deltaZoom * (window.Bottom - normMouseTop));
			double navMaxX = Math.Min(1, normMouse + deltaZoom * (window.Right - normMouse));
			double navMinY = Math.Max(0, normMouseTop - deltaZoom * (normMouseTop - window.Top));

			target.WindowNotify(new Infragistics.Portable.Rect(navMinX, navMinY, navMaxX - navMinX, navMaxY - navMinY), true);
		}

		public void ClearVisibleTiles(Controls.SeriesViewer target)
		{
			TileManager.ClearVisible();
		}

		/// <summary>
		/// Last contact point recorded by the contact and manipulation handlers.
		/// </summary>
		public Portable.Rect GetDragState()
		{
			return this.DragState;
		}
	}
}
