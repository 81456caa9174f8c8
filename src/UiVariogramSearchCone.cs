/*
 * A Windows Forms canvas control that holds a variogram search cone (direction, dip, search angle,
 * range and band width) and the wells and logs drawn with it. Setters store each value in a field
 * or native handle and redraw; the direction and dip setters also rebuild the rotation matrix from
 * the current direction and dip. A left-button release during a drag copies the edit_ values into
 * the committed ones, rebuilds the rotation, clears the edit state and raises SearchConeChanged.
 * Dispose frees every native handle in a nested try/finally chain, so a throw from one Dispose
 * call does not skip the ones after it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using MPFacies;

namespace USP_NS
{
internal partial class  UiVariogramSearchCone : UiBaseControls_NS.UiCanvas
{
/// <summary>
/// Raised only through onSearchConeChanged, which in this class runs when a drag edit is committed
/// on mouse release; the set methods change values without raising it.
/// </summary>
public event System.EventHandler SearchConeChanged;

protected void raise_SearchConeChanged( object value0, System.EventArgs value1 )
{
    // Copying the delegate to a local first means a handler removed between the null check and the
    // call cannot make the invoke run on null.
    System.EventHandler eh = this.SearchConeChanged;
    if ( eh != null )
        eh.Invoke( value0, value1 );
}


unsafe private uint* getColorRef(float* value)
{
    // Maps the value linearly onto 1000 colour slots between min_ and max_. With min_ 0 and max_
    // 1, a value of 0.25 gives index 250; a value of exactly max_ gives 1000, which the second
    // branch clamps to slot 999.
    int index = (int) (((*value) - min_) / (max_ - min_) * 1000);
    if (index < 0)
    {
        // Values below min_ give a negative index and take the first colour.
        return colors_.op_Subscript((UIntPtr) 0);
    }
    else if (index >= 1000)
    {
        return colors_.op_Subscript((UIntPtr) 999);
    }
    else
    {
        return colors_.op_Subscript((UIntPtr) index);
    }
}
private double getColorsMax()
{
    return max_;
}

private double getColorsMin()
{
    return min_;
}
/// <summary>
/// A release while nothing is being edited goes to the base canvas unchanged.
/// </summary>
unsafe protected override void onLeftButtonUp(uint flags, System.Drawing.Point diff, System.Drawing.Point point)
{
    if (edit_state_ == EditState.NO_EDIT)
    {
        base.onLeftButtonUp(flags, diff, point);
        return;
    }
    // Capture is released first so later mouse messages go to whatever window is under the cursor
    // again.
    releaseMouseCapture();
    // Commits the dragged cone: range, band width, search angle and direction all take their edit_
    // values.
    range_ = edit_range_;
    band_width_ = edit_band_width_;
    search_angle_.op_Assign(edit_search_angle_);
    direction_.op_Assign(edit_direction_.op_FunctionCall());
    // The committed direction changed, so the rotation matrix is rebuilt; it uses the dip already
    // held in dip_.
    findRotationMatrix(direction_.op_FunctionCall());
    
    // Resets the edit state and the handle-selection flags, and clearEditCone puts edit_range_
    // back to its sentinel, so isEditing returns false from here on.
    edit_state_ = EditState.NO_EDIT;
    
    nw_selected_ = false;
    range_point_selected_ = false;
    rotation_point_selected_ = false;
    clearEditCone();
    // Listeners are told only after the committed values are written, so the getters already
    // return the new cone when they run.
    onSearchConeChanged();
    base.redraw();
}

/// <summary>
/// log_in_cells_ stores a pointer to the shared_ member; asLogInCells turns it back into a pointer
/// to the whole object, or null.
/// </summary>
unsafe protected LogInCells* getLogInCells()
{
    return asLogInCells(log_in_cells_);
}

unsafe protected TemplateSubject* getTemplateSubject()
{
    return asTemplateSubject(template_subject_);
}


/// <summary>
/// edit_range_ holds Single.MaxValue when there is no edit in progress; any other finite value
/// means a cone is being dragged.
/// </summary>
protected bool isEditing()
{
    return edit_range_ != System.Single.MaxValue && !double.IsNaN( edit_range_ ) && !double.IsInfinity( edit_range_ );
}
protected void clearEditCone()
{
    // Setting the sentinel is all that is needed for isEditing to report no edit.
    edit_range_ = System.Single.MaxValue;
}

protected void onSearchConeChanged()
{
    raise_SearchConeChanged( this, new System.EventArgs() );
}

private void releaseResources()
{
}

/// <summary>
/// The getters return the committed cone, not the one being dragged.
/// </summary>
unsafe public double getBandWidth()
{
    return band_width_;
}
unsafe public Angle* getDirection()
{
    return direction_.op_FunctionCall();
}
unsafe public double getRange()
{
    return range_;
}
unsafe public Angle* getSearchAngle()
{
    return search_angle_.op_FunctionCall();
}


unsafe public void setBandWidth(double band_width)
{
    band_width_ = band_width;
    base.redraw();
}
/// <summary>
/// The matrix is rebuilt with the current direction_ so that it reflects the new dip.
/// </summary>
unsafe public void setDip(Angle* dip)
{
    dip_.op_Assign(dip);
    findRotationMatrix(direction_.op_FunctionCall());
    base.redraw();
}
unsafe public void setDirection(Angle* direction)
{
    direction_.op_Assign(direction);
    findRotationMatrix(direction_.op_FunctionCall());
    base.redraw();
}
unsafe public void setIsVertical([MarshalAs(UnmanagedType.U1)] bool is_vertical)
{
    is_vertical_ = is_vertical;
    base.redraw();
}
/// <summary>
/// Only stores the flag; unlike the other setters it does not redraw.
/// </summary>
unsafe public void setLockDirection([MarshalAs(UnmanagedType.U1)] bool @lock)
{
    lock_direction_ = @lock;
}
unsafe public void setLogInCells(LogInCells* log_in_cells, TemplateSubject* template_subject)
{
    // The handles keep pointers to each object's shared_ member, or null when the argument is
    // null.
    log_in_cells_.op_Assign(log_in_cells != null ? &log_in_cells->shared_ : null);
    template_subject_.op_Assign(template_subject != null ? &template_subject->shared_ : null);
    // New log data drops any edit in progress and refits the view.
    reset(getTemplateSubject(), getLogInCells());
    base.redraw();
}
/// <summary>
/// The logs to draw and how many logs the property has.
/// </summary>
unsafe public void setLogInCells(LogInCells* log_in_cells, int no_logs)
{
    // The count is stored before the overload call so the redraw at the end of that call already
    // sees it; the template subject is set to null.
    no_logs_ = no_logs;
    setLogInCells(log_in_cells, (TemplateSubject*)null);
}

unsafe public void setNoLags(int no_lags)
{
    no_lags_ = no_lags;
    base.redraw();
}
unsafe public void setPlaneTangent(Vertex2* tangent)
{
    plane_tangent_.op_Assign(tangent);
    // Normalised in place inside the handle, so the tangent keeps its direction with unit length;
    // a zero vector is left as it is.
    normalize(plane_tangent_.op_FunctionCall());
    base.redraw();
}
unsafe public void setRange(double range)
{
    range_ = range;
    base.redraw();
}
unsafe public void setSearchAngle(Angle* angle)
{
    search_angle_.op_Assign(angle);
    base.redraw();
}
/// <summary>
/// Names and heads are stored as two separate vectors that the drawing code pairs up.
/// </summary>
unsafe public void setWells(Vertex2Vector* well_heads, StringVector* names)
{
    well_names_.op_Assign(names);
    well_heads_.op_Assign(well_heads);
    base.redraw();
}

unsafe protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposeManagedResources)
{
    // Only a managed dispose frees the native handles; the finaliser path calls only the base
    // class.
    if (disposeManagedResources)
    {
        try
        {
            releaseResources();
        }
        finally
        {
            try
            {
                // The base canvas is disposed before the handles, and every later Dispose call
                // still runs if an earlier one throws.
                base.Dispose(true);
            }
            finally
            {
                try
                {
                    ((System.IDisposable)well_tops_color_).Dispose();
                }
                finally
                {
                    try
                    {
                        ((System.IDisposable)well_names_).Dispose();
                    }
                    finally
                    {
                        try
                        {
                            ((System.IDisposable)well_name_color_).Dispose();
                        }
                        finally
                        {
                            try
                            {
                                ((System.IDisposable)well_heads_).Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    ((System.IDisposable)template_subject_).Dispose();
                                }
                                finally
                                {
                                    try
                                    {
                                        ((System.IDisposable)search_angle_).Dispose();
                                    }
                                    finally
                                    {
                                        try
                                        {
                                            ((System.IDisposable)rot_matrix_).Dispose();
                                        }
                                        finally
                                        {
                                            try
                                            {
                                                ((System.IDisposable)plane_tangent_).Dispose();
                                            }
                                            finally
                                            {
                                                try
                                                {
                                                    ((System.IDisposable)log_in_cells_).Dispose();
                                                }
                                                finally
                                                {
                                                    try
                                                    {
                                                        ((System.IDisposable)edit_search_angle_).Dispose();
                                                    }
                                                    finally
                                                    {
                                                        try
                                                        {
                                                            ((System.IDisposable)edit_direction_).Dispose();
                                                        }
                                                        finally
                                                        {
                                                            try
                                                            {
                                                                ((System.IDisposable)direction_).Dispose();
                                                            }
                                                            finally
                                                            {
                                                                try
                                                                {
                                                                    ((System.IDisposable)dip_).Dispose();
                                                                }
                                                                finally
                                                                {
                                                                    ((System.IDisposable)colors_).Dispose();
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    else
        base.Dispose(false);
}
static UiVariogramSearchCone( )
{
    // Two custom coordinate systems of the base canvas, one for the variogram cone and one for the
    // wells, together with the size used for draggable points.
    CS_VARIOGRAM = UiBaseControls_NS.UiCanvas_Redundant.CoordSystem.CS_CUSTOM1;
    CS_WELLS = UiBaseControls_NS.UiCanvas_Redundant.CoordSystem.CS_CUSTOM_WELLS;
    POINT_SIZE = 8;
}

unsafe private static LogInCells* asLogInCells(Shared* shared)
{
    // shared points at the shared_ member; the object starts that many bytes before it.
    return shared == null ? null : (LogInCells*)((byte*)shared - (int)&((LogInCells*)null)->shared_);
}

unsafe private static TemplateSubject* asTemplateSubject(Shared* shared)
{
    // Same offset subtraction as asLogInCells, with the offset of TemplateSubject's shared_
    // member.
    return shared == null ? null : (TemplateSubject*)((byte*)shared - (int)&((TemplateSubject*)null)->shared_);
}

unsafe private static void normalize(Vertex2* v)
{
    double length = Math.Sqrt(v->x * v->x + v->y * v->y);
    // A zero-length vector is skipped to avoid dividing by zero.
    if (length > 0)
    {
        v->x /= length;
        v->y /= length;
    }
}

/// <summary>
/// The rotation from the cone's frame to the world: azimuth (clockwise from north) about the
/// vertical, then the dip about the rotated horizontal axis.
/// </summary>
unsafe private void findRotationMatrix(Angle* direction)
{
    // Angles are stored in degrees. With azimuth 90 and dip 0: ca 0, sa 1, cd 1, sd 0, giving
    // first row (0, −1, 0), second row (1, 0, 0) and third row (0, 0, 1), which is a quarter turn
    // about the vertical.
    double azimuth = direction->value_ * Math.PI / 180.0;
    double dip = ((Angle*)dip_)->value_ * Math.PI / 180.0;
    RotationMatrix* m = rot_matrix_.op_FunctionCall();
    double ca = Math.Cos(azimuth), sa = Math.Sin(azimuth), cd = Math.Cos(dip), sd = Math.Sin(dip);
    // First row: the azimuth rotation about the vertical axis, which leaves the vertical component
    // untouched.
    m->m11 = ca;       m->m12 = -sa;      m->m13 = 0;
    // The second and third rows add the dip as a tilt about the rotated horizontal axis.
    m->m21 = sa * cd;  m->m22 = ca * cd;  m->m23 = -sd;
    m->m31 = sa * sd;  m->m32 = ca * sd;  m->m33 = cd;
}

/// <summary>
/// New data: any edit in progress is dropped and the view is fitted again.
/// </summary>
unsafe private void reset(TemplateSubject* template_subject, LogInCells* log_in_cells)
{
    // Any half-finished drag is dropped so it cannot be committed against the new data, and the
    // view is fitted to everything again.
    clearEditCone();
    zoomAll();
}

// State: the committed cone, the cone being dragged, and the wells drawn below it.
private static readonly UiBaseControls_NS.UiCanvas_Redundant.CoordSystem CS_VARIOGRAM, CS_WELLS;
private static readonly int POINT_SIZE;
/// <summary>
/// max_ starts at 1, so before a colour range is set, getColorRef maps the interval 0 to 1 onto the
/// colour table.
/// </summary>
private double min_, max_ = 1;
/// <summary>
/// edit_range_ starts at the sentinel, so the control starts with no edit in progress.
/// </summary>
private double range_, edit_range_ = Single.MaxValue;
private double band_width_, edit_band_width_;
private int no_lags_, no_logs_;
private bool is_vertical_, lock_direction_;
private bool nw_selected_, range_point_selected_, rotation_point_selected_;
/// <summary>
/// Each edit_ handle holds the value being dragged; it is copied into the matching committed handle
/// on mouse release.
/// </summary>
private readonly native.AngleHandle direction_ = new native.AngleHandle();
private readonly native.AngleHandle edit_direction_ = new native.AngleHandle();
private readonly native.AngleHandle search_angle_ = new native.AngleHandle();
private readonly native.AngleHandle edit_search_angle_ = new native.AngleHandle();
private readonly native.AngleHandle dip_ = new native.AngleHandle();
private readonly native.Vertex2Handle plane_tangent_ = new native.Vertex2Handle();
private readonly native.RotationMatrixHandle rot_matrix_ = new native.RotationMatrixHandle();
/// <summary>
/// Both IdSetHash fields hold pointers to shared_ members, not to the objects themselves; use the
/// as-methods to get the objects back.
/// </summary>
private readonly native.IdSetHash log_in_cells_ = new native.IdSetHash();
private readonly native.IdSetHash template_subject_ = new native.IdSetHash();
private readonly native.Vertex2VectorHandle well_heads_ = new native.Vertex2VectorHandle();
private readonly native.StringVectorHandle well_names_ = new native.StringVectorHandle();
/// <summary>
/// The colour table indexed by getColorRef, read at slots 0 to 999.
/// </summary>
private readonly native.ColorRefVectorHandle colors_ = new native.ColorRefVectorHandle();
private readonly native.ColorHolder well_tops_color_ = new native.ColorHolder();
private readonly native.ColorHolder well_name_color_ = new native.ColorHolder();
}
}
