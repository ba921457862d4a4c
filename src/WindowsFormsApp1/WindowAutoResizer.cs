/*
 * Scales the form's nested controls in proportion to how far the form has been resized from its
 * size at construction. Construction records the form size and stores each control's width,
 * height, left, top and font size in its Tag. Each Resize event then computes width and height
 * ratios and rescales every control from those stored values, not its current ones.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    internal class WindowAutoResizer
    {
        private readonly Form _form;
        /// <summary>
        /// Baseline divisor for the ratios. Resizing back to this size restores the tagged layout.
        /// </summary>
        private float originalWidth;
        private float originalHeight;

        public WindowAutoResizer(Form form)
        {
            _form = form ?? throw new ArgumentNullException(nameof(form));
            Initialize();
        }

        private void Initialize()
        {
            originalWidth = _form.Width;
            originalHeight = _form.Height;
            SetTag(_form);
            _form.Resize += async (sender, e) => await OnFormResizeAsync();
        }

        private void SetTag(Control container)
        {
            foreach (Control ctrl in container.Controls)
            {
                // Overwrites any existing Tag. AdjustControls reads the five fields back by
                // position.
                ctrl.Tag = $"{ctrl.Width}:{ctrl.Height}:{ctrl.Left}:{ctrl.Top}:{ctrl.Font.Size}";
                if (ctrl.Controls.Count > 0)
                {
                    SetTag(ctrl);
                }
            }
        }

        private async Task OnFormResizeAsync()
        {
            // Example: a form created 800 wide and widened to 1200 gives widthRatio 1.5. A control
            // tagged with width 100 and left 20 then becomes 150 wide at left 30.
            float widthRatio = _form.Width / originalWidth;
            float heightRatio = _form.Height / originalHeight;
            // Runs on a pool thread, but AdjustControls marshals itself back to the UI thread
            // through Invoke.
            await Task.Run(() => AdjustControls(widthRatio, heightRatio, _form));
        }

        private void AdjustControls(float widthRatio, float heightRatio, Control container)
        {
            if (container.InvokeRequired)
            {
                container.Invoke(new Action(() => AdjustControls(widthRatio, heightRatio, container)));
                return;
            }

            // Batches layout for all property changes. The finally block resumes layout even if
            // parsing throws.
            container.SuspendLayout();
            try
            {
                foreach (var ctrl in container.Controls.Cast<Control>().ToArray())
                {
                    if (ctrl.Tag is null) continue;
                    var tags = ctrl.Tag.ToString().Split(':');
                    // Controls tagged elsewhere are left unchanged.
                    if (tags.Length != 5) continue;

                    ctrl.Width = (int)(float.Parse(tags[0]) * widthRatio);
                    ctrl.Height = (int)(float.Parse(tags[1]) * heightRatio);
                    ctrl.Left = (int)(float.Parse(tags[2]) * widthRatio);
                    ctrl.Top = (int)(float.Parse(tags[3]) * heightRatio);

                    // Font follows height alone, so only widening the form keeps text size.
                    float fontSize = float.Parse(tags[4]) * heightRatio;
                    if (Math.Abs(ctrl.Font.Size - fontSize) > float.Epsilon)
                    {
                        ctrl.Font = new Font(ctrl.Font.Name, fontSize, ctrl.Font.Style);
                    }

                    if (ctrl.HasChildren)
                    {
                        AdjustControls(widthRatio, heightRatio, ctrl);
                    }
                }
            }
            finally
            {
                container.ResumeLayout(true);
            }
        }

        /// <summary>
        /// Records current geometry as the new baseline, still measured against the
        /// construction-time form size.
        /// </summary>
        public void RefreshTags() => SetTag(_form);

        private void AddNewControl()
        {
        }
    }
}
