/*
 * Displays per-layer counts of each facies as one vector per facies, with the facies colours, a
 * choice between percent and count labels, and flags saying which facies are counted. setValues
 * rebuilds the data, marks the canvas empty when there are no facies or no layers, and rezooms.
 * The other setters only change flags and repaint. getMaxN finds the largest total count over the
 * counted facies in any single layer.
 */
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectBaseControls_NS;
using UiBaseCanvas_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using UiResources_NS;
using UiSubjectBaseObjects_NS;
using UiBase_NS;
using Color = System.Drawing.Color;
using Size = System.Drawing.Size;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Font = System.Drawing.Font;

namespace USP_NS {
unsafe partial class UiLayerThickness:UiCanvas {

    /// <summary>
    /// Largest per-layer sum over the flagged facies; int.MaxValue when there are no flags or no
    /// layers. Example: counts 3 and 5 in layer 0 and 4 and 2 in layer 1 give max(8, 6) = 8. The
    /// layer count comes from facies 0, and facies indices follow the flags, so the flags must
    /// align with the histograms.
    /// </summary>
    protected int getMaxN() {
        int i,j;
        if( use_facies_.size() < 1 ) return int.MaxValue;
        j = (int) use_facies_.size();
        i = (int) histogram_desc_.op_FunctionCall().at(0)->size();
        if( i < 1 ) return int.MaxValue;
        int max_n = int.MinValue;
        if( use_facies_.empty() || use_facies_.size() == 0 ) return int.MaxValue;
        for(int layer=0;layer<i;layer++) {
            int n = 0;
            for(int facies=0;facies<j;facies++) {
                if( !*use_facies_.op_FunctionCall().at((uint) facies) ) continue;
                n += (int) *histogram_desc_.op_FunctionCall().at((uint) facies)->at((uint) layer);
            }
            if( n > max_n ) max_n = n;
        }
        return max_n;
    }

    protected string getTopAxisLabel() {
        if( is_percent_ ) return "Original facies proportion %";
        return "Original facies proportion (N)";
    }

    private void onDestroy() {}

    public void setEmpty(bool empty) {
        // Repaints only when the flag actually changes.
        if( empty == empty_ ) return;
        empty_ = empty;
        redraw();
    }

    public void setEmpty() {
        setEmpty(true);
    }

    public void setPercent(bool on) {
        is_percent_ = on;
        Invalidate();
    }

    public void setUseFacies(BoolVector *use_facies) {
        use_facies_.op_Assign(use_facies);
        Invalidate();
    }

    public void setValues(int first_layer, HistogramDesc *histogram_desc, 
        ColorVector *colors) {
        setValues(first_layer, histogram_desc, colors, 0);
    }

    public bool isEmpty() {
        return empty_;
    }

    public bool isPercent() {
        return is_percent_;
    }

    protected override void Dispose(bool disposing) {
        if( disposing ) {
            try {
                onDestroy();
            } finally {
                try {
                    base.Dispose(true);
                } finally {
                    try {
                        colors_.Dispose();
                    } finally {
                        try {
                            y_axis_.Dispose();
                        } finally {
                            try {
                                x_axis_.Dispose();
                            } finally {
                                try {
                                    use_facies_.Dispose();
                                } finally {
                                    try {
                                        limit_.Dispose();
                                    } finally {
                                        histogram_desc_.Dispose();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return;
        }
        base.Dispose(false);
    }

    /// <summary>
    /// Takes the layer counts of every facies (histogram i of histogram_desc holds facies i,
    /// one interval per layer) and their colours; layers are numbered from first_layer.
    /// </summary>
    public void setValues(int first_layer, HistogramDesc *histogram_desc, ColorVector *colors, int reserved) {
        // Counts are read row by row: entry facies × no_layers + layer, with missing entries read
        // as 0. Example: with 4 layers, facies 2 and layer 1 read entry 9.
        first_layer_ = first_layer;
        ref USP_NS.DoubleVectorVector values = ref histogram_desc_.op_FunctionCall();
        int no_facies = histogram_desc != null ? histogram_desc->no_histograms_ : 0;
        int no_layers = histogram_desc != null ? histogram_desc->no_intervals_ : 0;
        values.resize(no_facies);
        for( int facies = 0; facies < no_facies; facies++ ) {
            DoubleVector *layers = values.at((uint) facies);
            layers->resize((uint) no_layers);
            for( int layer = 0; layer < no_layers; layer++ ) {
                uint k = (uint) (facies * no_layers + layer);
                *layers->at((uint) layer) = k < histogram_desc->counts_.size() ? *histogram_desc->counts_.at(k) : 0;
            }
        }
        // A null colour list keeps the previous colours.
        if( colors != null ) colors_.op_Assign(colors);
        empty_ = no_facies == 0 || no_layers == 0;
        zoomAll();
        Invalidate();
    }

    // State: the layer counts per facies, their colours and which facies are counted.
    private bool empty_ = true;
    private bool is_percent_;
    private int first_layer_;
    private readonly native.DoubleVectorVectorHolder histogram_desc_ = new native.DoubleVectorVectorHolder();
    private readonly native.ManagedColorVector colors_ = new native.ManagedColorVector();
    private readonly native.BoolVectorHolder use_facies_ = new native.BoolVectorHolder();
    private readonly native.Window2Holder limit_ = new native.Window2Holder();
    private readonly native.UiAxisHolder x_axis_ = new native.UiAxisHolder();
    private readonly native.UiAxisHolder y_axis_ = new native.UiAxisHolder();
}
}
