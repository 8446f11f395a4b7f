using System.Drawing;



//==============================================================================
namespace A {
    //! A derived TextBox class to be used as the editing control for a grid cell.
    /*!
     * When the text is changed, the grid is told that the current cell is dirty so that
     * the value can be committed to the underlying data.
     */
    internal class TextBoxEditingControl : System.Windows.Forms.TextBox, System.Windows.Forms.IDataGridViewEditingControl {
        /// <summary>
        /// Alignment is fixed to left here, and ApplyCellStyleToEditingControl copies only font and
        /// colours, so the cell style's alignment never reaches this control.
        /// </summary>
        public TextBoxEditingControl() {
            TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        }

        public int ColumnIndex {
            set {
                this.columnIndex = value;
            }
        }



        //============================================================================
        // Implement the IDataGridViewEditingControl interface.

        //! Provides access to the current cell's value.
        public object EditingControlFormattedValue {
            get {
                return Text;
            }

            set {
                // Values that are not strings are ignored, and Text keeps its previous content.
                if(value is string) {
                    Text = (string)value;
                }
            } // End set
        } // End EditingControlFormattedValue



        public object GetEditingControlFormattedValue(System.Windows.Forms.DataGridViewDataErrorContexts
                                                      context) {
            // The context is ignored, so the same text is returned for every formatting or error
            // context.
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(System.Windows.Forms
                                                   .DataGridViewCellStyle dataGridViewCellStyle) {
            this.Font      = dataGridViewCellStyle.Font;
            this.BackColor = dataGridViewCellStyle.BackColor;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
        } // End ApplyCellStyleToEditingControl



        //! Get/set the index of the row that contains this controller.
        public int EditingControlRowIndex {
            get {
                return rowIndex;
            } // End get
            set {
                rowIndex = value;
            } // End set
        } // End EditingControlRowIndex



        //! Decode which keystrokes are accepted by me.
        /*!
         * LEFT, RIGHT, UP, DOWN arrows, HOME, END, PAGE UP and PAGE DOWN are navigation
         * keys and are used to navigate inside the control.
         * All others are for the grid to decode.
         */
        public bool EditingControlWantsInputKey(System.Windows.Forms.Keys key, bool
                                                dataGridViewWantsInputKey) {
            // keep the keys listed for this control
            switch(key & System.Windows.Forms.Keys.KeyCode) {
                // The key is masked with KeyCode first, so these keys stay with the control even
                // with Shift, Ctrl or Alt held.
                case System.Windows.Forms.Keys.Left:
                case System.Windows.Forms.Keys.Up:
                case System.Windows.Forms.Keys.Right:
                case System.Windows.Forms.Keys.Down:
                case System.Windows.Forms.Keys.Home:
                case System.Windows.Forms.Keys.End:
                case System.Windows.Forms.Keys.PageDown:
                case System.Windows.Forms.Keys.PageUp:
                    return true;
                default:
                    // Any other key goes to the control only when the grid itself does not want
                    // it.
                    return !dataGridViewWantsInputKey;
            } // End switch

        } // End EditingControlWantsInputKey



        //! Not implemented.
        /*!
         * It's here to fulfill the requirements of the interface.
         */
        public void PrepareEditingControlForEdit(bool selectAll) {}



        //! Implemented property value=false.
        public bool RepositionEditingControlOnValueChange {
            get {
                // The grid never needs to move or resize this control after a value change.
                return false;
            } // End get
        } // End RepositionEditingControlOnValueChange



        //! Implements the required field.
        public System.Windows.Forms.DataGridView EditingControlDataGridView {
            get {
                return dataGridView;
            } // End get
            set {
                dataGridView = value;
            } // End set
        } // End EditingControlDataGridView



        public bool EditingControlValueChanged {
            get {
                return valueChanged;
            } // End get
            set {
                valueChanged = value;
            } // End set
        } // End EditingControlValueChanged



        //! Tell the DataGridView that the cell in which this control resides has changed
        protected override void OnTextChanged(System.EventArgs eventargs) {
            // Notify the DataGridView that the contents of the cell has changed.
            EditingControlValueChanged = true;
            // This needs EditingControlDataGridView to have been set by the grid before any text
            // change. Marking the cell dirty is what makes the grid commit the edited text.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            // The base call comes after the grid is notified, so TextChanged handlers see the cell
            // already dirty.
            base.OnTextChanged(eventargs);
        } // End OnTextChanged



        //! Returns the base cursor.
        /*!
         * It's here to fulfill the requirements of the interface.
         */
        public System.Windows.Forms.Cursor EditingPanelCursor {
            get {
                return base.Cursor;
            }
        } // End EditingPanelCursor



        //============================================================================
        // private fields

        private System.Windows.Forms.DataGridView dataGridView;
        /// <summary>
        /// This is set on every text change and can be reset by the grid through
        /// EditingControlValueChanged.
        /// </summary>
        private bool valueChanged = false;
        private int rowIndex;

        private int columnIndex;
    } // End class TextBoxEditingControl
} // End namespace A
