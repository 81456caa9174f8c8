namespace USP_NS
{
    internal partial class UiTgsimGeometry : UiBaseControls_NS.UiCanvas
    {
        /// <summary>
        /// Windows virtual-key code of the Delete key, the only key onKeyDown keeps from the base
        /// handler.
        /// </summary>
        private const uint VK_DELETE = 46u;

        // State: the part that supplies the facies geometry, what is drawn below it, and the
        // native limit, limit polygon holder and last dragged point, allocated with the canvas.
        private static readonly int point_size_;
        private IClrGeometryTgsimPart tgsim_part_;
        private UiWellIntersection well_intersection_;
        private unsafe ColorTableStyle* color_table_style_;
        private unsafe PropertySubject* prop_subject_;
        private int top_zone_index_, base_zone_index_;
        private bool edit_lines_, use_default_angle_;
        /// <summary>
        /// These three native blocks come from Module1.@new when the canvas is built, and only
        /// releaseNativeData frees them.
        /// </summary>
        private unsafe Window2* limit_ = (Window2*)Module1.@new((uint)sizeof(Window2));
        private unsafe Polygon3Ptr* limit_polygon_ = newPolygonHolder();
        private unsafe Vertex2* last_drag_vertex_ = (Vertex2*)Module1.@new((uint)sizeof(Vertex2));

        /// <summary>
        /// Allocates one holder and zeroes its first word, so that paintLimit and releaseNativeData
        /// see an empty limit polygon until a value is stored there.
        /// </summary>
        private static unsafe Polygon3Ptr* newPolygonHolder()
        {
            Polygon3Ptr* holder = (Polygon3Ptr*)Module1.@new((uint)sizeof(Polygon3Ptr));
            *(int*)holder = 0;
            return holder;
        }

        /// <summary>
        /// Delete removes the selected facies points and is not passed on; every other key goes to
        /// the base canvas.
        /// </summary>
        protected override void onKeyDown(uint key)
        {
            if (key != VK_DELETE)
            {
                base.onKeyDown(key);
            }
            else
            {
                deleteSelectedPoint();
            }
        }

        protected override void onLeftButtonUp(uint flags, System.Drawing.Point diff, System.Drawing.Point point)
        {
            // Invalidate comes before the base handler, so a repaint is queued for whatever the
            // release changed.
            Invalidate();
            base.onLeftButtonUp(flags, diff, point);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        protected unsafe bool hitAzimuthCenter(UiHitter* hitter, CPoint* point)
        {
            // The tolerance of 7 is the same value the static constructor gives point_size_.
            Module1.setHitterTolerance(hitter, 7d);
            IClrGeometryTgsimPart tgsim_part = tgsim_part_;
            // Only a present part whose isReset returns true can be hit at its azimuth centre;
            // otherwise the result is false without testing the point.
            if (tgsim_part != null && tgsim_part.isReset())
            {
                return Module1.isPointHit(hitter, tgsim_part_.getAzimuthCenter());
            }
            return false;
        }

        protected unsafe void paintLimit(UiGraphic* graphic)
        {
            Module1.setLimitPenStyle(graphic);
            // Passes the holder's first word, which is zero until a polygon is stored, to
            // Module1.ggm.
            Module1.ggm(graphic, *(int*)limit_polygon_);
        }

        /// <summary>
        /// Each block is freed once and its field set to null, so a second call skips what is
        /// already gone.
        /// </summary>
        private unsafe void releaseNativeData()
        {
            Window2* limit = limit_;
            if (limit != null)
            {
                Module1.delete((void*)limit);
                limit_ = null;
            }
            Polygon3Ptr* limit_polygon = limit_polygon_;
            if (limit_polygon != null)
            {
                // A zero word passes 0 to releaseRef, and a nonzero word passes its value plus 4;
                // for example, 0x1000 becomes 0x1004.
                uint buffer = (uint)(*(int*)limit_polygon);
                uint buffer_data;
                if (buffer != 0u)
                {
                    buffer_data = buffer + 4u;
                }
                else
                {
                    buffer_data = 0u;
                }
                Module1.releaseRef(buffer_data);
                Module1.delete((void*)limit_polygon);
                limit_polygon_ = null;
            }
            Vertex2* last_drag_vertex = last_drag_vertex_;
            if (last_drag_vertex != null)
            {
                Module1.delete((void*)last_drag_vertex);
                last_drag_vertex_ = null;
            }
        }

        /// <summary>
        /// The pointers and parts given to these setters are only stored; releaseNativeData does
        /// not free them.
        /// </summary>
        public unsafe void setColorTableStyle(ColorTableStyle* color_table_style)
        {
            color_table_style_ = color_table_style;
        }

        public void setParent(IClrGeometryTgsimPart parent)
        {
            tgsim_part_ = parent;
        }

        public unsafe void setPropertySubject(PropertySubject* prop_subject)
        {
            prop_subject_ = prop_subject;
        }

        public void setWellIntersection(UiWellIntersection well_intersection)
        {
            well_intersection_ = well_intersection;
        }

        /// <summary>
        /// The first argument goes to top_zone_index_ and the second to base_zone_index_.
        /// </summary>
        public void setZoneIndices(int top_base_index, int base_zone_index)
        {
            top_zone_index_ = top_base_index;
            base_zone_index_ = base_zone_index;
        }

        public void editLines([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool edit_lines)
        {
            // Invalidate after each flag change so the canvas repaints in the new mode.
            edit_lines_ = edit_lines;
            Invalidate();
        }

        public void useDefaultAngle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool default_angle)
        {
            use_default_angle_ = default_angle;
            Invalidate();
        }

        /// <summary>
        /// Calls Module1.gga on every facies entry, reports hasChanged at most once if any call
        /// returned true, and always invalidates.
        /// </summary>
        public unsafe void deleteSelectedPoint()
        {
            if (tgsim_part_ == null)
            {
                Invalidate();
                return;
            }
            DsTgsimFaciesVector* facies = tgsim_part_.getFacies();
            int index = 0;
            // The do-while would run its body once even with no facies, so a count of zero skips
            // the loop.
            if (0 < Module1.tgsimFaciesCount((df*)facies))
            {
                int offset = 0;
                bool modified = false;
                do
                {
                    uint first = (uint)(*(int*)((byte*)facies + 4));
                    // The bound is the span between the words at offsets 4 and 8, divided by 80.
                    // For example, 1000 and 1240 give 3 entries, so indices 0 to 2 pass. A zero
                    // first word or an index past the bound calls the invalid-parameter handler.
                    if (first == 0u || (uint)index >= (uint)((*(int*)((byte*)facies + 8) - (int)first) / 80))
                    {
                        Module1._invalid_parameter_noinfo();
                    }
                    // offset is index times 80, so index 2 addresses first plus 160.
                    if (Module1.gga(offset + *(int*)((byte*)facies + 4)))
                    {
                        modified = true;
                    }
                    index = index + 1;
                    offset = offset + 80;
                } while (index < Module1.tgsimFaciesCount((df*)facies));
                // Several modified entries still produce a single hasChanged call.
                if (modified)
                {
                    IClrGeometryTgsimPart tgsim_part = tgsim_part_;
                    if (tgsim_part != null)
                    {
                        tgsim_part.hasChanged();
                    }
                }
            }
            Invalidate();
        }

        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // When disposing, the native data is released and then base.Dispose(true) runs in
            // finally. The return skips the base.Dispose(false) call below, and the finalizer path
            // frees no native blocks.
            if (disposing)
            {
                try
                {
                    releaseNativeData();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }

        static UiTgsimGeometry()
        {
            // Sets point_size_ to 7 once, before the first use of the class.
            point_size_ = 7;
        }
    }
}
