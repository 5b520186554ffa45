using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Linq;
using System.IO;

namespace Ordinal.UIThemeManager
{
    public class ControlConfig
    {
        public string ControlName { get; set; }
        public string DisplayName { get; set; }
        public string Text { get; set; }
        public Color? BackColor { get; set; }
        public Color? ForeColor { get; set; }
        public Font Font { get; set; }
        public Size? Size { get; set; }
        public Point? Location { get; set; }
        public string ControlType { get; set; }
    }

    public class FormConfig
    {
        public string FormName { get; set; }
        public string DisplayName { get; set; }
        public List<ControlConfig> Controls { get; set; }

        public FormConfig()
        {
            Controls = new List<ControlConfig>();
        }
    }

    public class ThemeManager
    {
        private static ThemeManager _instance;
        private string _configPath;
        private List<FormConfig> _formConfigs;

        public void ApplyBackgroundImageIfExists(Control control)
        {
            try
            {
                string exePath = Application.StartupPath;
                string imgPath = Path.Combine(exePath, "background.jpg");
                if (File.Exists(imgPath))
                {
                    control.BackgroundImage?.Dispose();
                    using (var image = Image.FromFile(imgPath)) control.BackgroundImage = new Bitmap(image);
                    control.BackgroundImageLayout = ImageLayout.Stretch;
                }
            }
            catch (Exception exBg)
            {
                MessageBox.Show("Lỗi khi áp dụng BackgroundImage: " + exBg.Message,
                    "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Singleton pattern
        public static ThemeManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ThemeManager();
                return _instance;
            }
        }

        private ThemeManager()
        {
            _configPath = Path.Combine(Application.StartupPath, "UIConfig.xml");
            _formConfigs = new List<FormConfig>();
            LoadConfiguration();
        }

        // Đăng ký form để quản lý
        public void RegisterForm(Form form, string displayName = null)
        {
            if (form == null) return;

            var existingConfig = _formConfigs.FirstOrDefault(f => f.FormName == form.Name);
            if (existingConfig == null)
            {
                var formConfig = new FormConfig
                {
                    FormName = form.Name,
                    DisplayName = displayName ?? form.Text ?? form.Name
                };

                _formConfigs.Add(formConfig);
                ScanFormControls(form, formConfig);
                SaveConfiguration();
            }
        }

        // Quét tất cả controls trên form
        private void ScanFormControls(Control parent, FormConfig formConfig)
        {
            foreach (Control control in parent.Controls)
            {
                if (!string.IsNullOrEmpty(control.Name) && IsConfigurableControl(control))
                {
                    var existingConfig = formConfig.Controls.FirstOrDefault(c => c.ControlName == control.Name);
                    if (existingConfig == null)
                    {
                        var controlConfig = new ControlConfig
                        {
                            ControlName = control.Name,
                            DisplayName = GetControlDisplayName(control),
                            Text = control.Text,
                            ControlType = control.GetType().Name,
                            BackColor = control.BackColor,
                            ForeColor = control.ForeColor,
                            Font = control.Font,
                            Size = control.Size,
                            Location = control.Location
                        };
                        formConfig.Controls.Add(controlConfig);
                    }
                }

                if (control.HasChildren)
                {
                    ScanFormControls(control, formConfig);
                }
            }
        }

        // Kiểm tra có phải control có thể cấu hình không
        private bool IsConfigurableControl(Control control)
        {
            return control is Button || control is Label || control is TextBox ||
                   control is Panel || control is GroupBox || control is Form ||
                   control is CheckBox || control is RadioButton || control is ComboBox ||
                   control is ListBox || control is DataGridView;
        }

        // Lấy tên hiển thị cho control
        private string GetControlDisplayName(Control control)
        {
            string display = control.Text;
            if (string.IsNullOrEmpty(display))
                display = control.Name;

            return $"{display} ({control.GetType().Name})";
        }

        // Áp dụng theme cho form
        public void ApplyTheme(Form form)
        {
            if (form == null) return;

            var formConfig = _formConfigs.FirstOrDefault(f => f.FormName == form.Name);
            if (formConfig == null) return;
            ApplyControlsTheme(form, formConfig);
        }

        private void ApplyControlsTheme(Control parent, FormConfig formConfig)
        {
            foreach (Control control in parent.Controls)
            {
                var config = formConfig.Controls.FirstOrDefault(c => c.ControlName == control.Name);
                if (config != null)
                {
                    ApplyControlTheme(control, config);
                }

                if (control.HasChildren)
                {
                    ApplyControlsTheme(control, formConfig);
                }
            }
        }

        private Form GetParentForm(Control control)
        {
            while (control != null && !(control is Form))
                control = control.Parent;
            return control as Form;
        }

        private void ApplyControlTheme(Control control, ControlConfig config)
        {
            try
            {
                var form = GetParentForm(control);
                Color fallbackColor = form != null ? form.BackColor : SystemColors.Control;

                if (!string.IsNullOrEmpty(config.Text))
                    control.Text = config.Text;

                if (config.BackColor.HasValue && config.BackColor.Value != Color.Empty)
                {
                    // Nếu là Button và config.BackColor == fallbackColor thì KHÔNG set backColor
                    if (!(control is Button && config.BackColor.Value == fallbackColor))
                    {
                        if (control.BackColor != config.BackColor.Value)
                            control.BackColor = config.BackColor.Value;
                    }
                }
                if (config.ForeColor.HasValue && config.ForeColor.Value != Color.Empty)
                    control.ForeColor = config.ForeColor.Value;
                if (config.Font != null)
                    control.Font = config.Font;
                if (config.Size.HasValue)
                    control.Size = config.Size.Value;
                if (config.Location.HasValue)
                    control.Location = config.Location.Value;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"Error applying theme to {control.Name}: {ex.Message}");
            }
        }

        // Lưu cấu hình
        public void SaveConfiguration()
        {
            try
            {
                var doc = new XDocument(
                    new XElement("UIConfiguration",
                        _formConfigs.Select(formConfig =>
                            new XElement("Form",
                                new XAttribute("name", formConfig.FormName),
                                new XAttribute("displayName", formConfig.DisplayName ?? ""),
                                formConfig.Controls.Select(controlConfig =>
                                    new XElement("Control",
                                        new XAttribute("name", controlConfig.ControlName),
                                        new XAttribute("displayName", controlConfig.DisplayName ?? ""),
                                        new XAttribute("type", controlConfig.ControlType ?? ""),
                                        new XElement("Text", controlConfig.Text ?? ""),
                                        new XElement("BackColor", ColorToString(controlConfig.BackColor)),
                                        new XElement("ForeColor", ColorToString(controlConfig.ForeColor)),
                                        new XElement("Font", FontToString(controlConfig.Font)),
                                        new XElement("Size", SizeToString(controlConfig.Size)),
                                        new XElement("Location", PointToString(controlConfig.Location))
                                    )
                                )
                            )
                        )
                    )
                );

                doc.Save(_configPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Lỗi khi lưu cấu hình: {ex.Message}", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Load cấu hình
        private void LoadConfiguration()
        {
            try
            {
                if (!File.Exists(_configPath))
                    return;

                var doc = XDocument.Load(_configPath);
                _formConfigs.Clear();

                foreach (var formElement in doc.Root.Elements("Form"))
                {
                    var formConfig = new FormConfig
                    {
                        FormName = formElement.Attribute("name")?.Value ?? "",
                        DisplayName = formElement.Attribute("displayName")?.Value ?? ""
                    };

                    foreach (var controlElement in formElement.Elements("Control"))
                    {
                        var controlConfig = new ControlConfig
                        {
                            ControlName = controlElement.Attribute("name")?.Value ?? "",
                            DisplayName = controlElement.Attribute("displayName")?.Value ?? "",
                            ControlType = controlElement.Attribute("type")?.Value ?? "",
                            Text = controlElement.Element("Text")?.Value ?? "",
                            BackColor = StringToColor(controlElement.Element("BackColor")?.Value),
                            ForeColor = StringToColor(controlElement.Element("ForeColor")?.Value),
                            Font = StringToFont(controlElement.Element("Font")?.Value),
                            Size = StringToSize(controlElement.Element("Size")?.Value),
                            Location = StringToPoint(controlElement.Element("Location")?.Value)
                        };

                        formConfig.Controls.Add(controlConfig);
                    }

                    _formConfigs.Add(formConfig);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Lỗi khi load cấu hình: {ex.Message}", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Helper methods for serialization
        private string ColorToString(Color? color)
        {
            if (!color.HasValue || color.Value == Color.Empty)
                return "";
            return $"{color.Value.A},{color.Value.R},{color.Value.G},{color.Value.B}";
        }

        private Color? StringToColor(string colorStr)
        {
            if (string.IsNullOrEmpty(colorStr))
                return null;

            try
            {
                var parts = colorStr.Split(',');
                if (parts.Length == 4)
                {
                    return Color.FromArgb(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), int.Parse(parts[3]));
                }
            }
            catch { }
            return null;
        }

        private string FontToString(Font font)
        {
            if (font == null) return "";
            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", font.FontFamily.Name, font.Size, (int)font.Style);
        }

        private Font StringToFont(string fontStr)
        {
            if (string.IsNullOrEmpty(fontStr))
                return null;

            try
            {
                var parts = fontStr.Split(',');
                if (parts.Length == 3)
                {
                    return new Font(parts[0], float.Parse(parts[1], CultureInfo.InvariantCulture), (FontStyle)int.Parse(parts[2]));
                }
            }
            catch { }
            return null;
        }

        private string SizeToString(Size? size)
        {
            if (!size.HasValue) return "";
            return $"{size.Value.Width},{size.Value.Height}";
        }

        private Size? StringToSize(string sizeStr)
        {
            if (string.IsNullOrEmpty(sizeStr))
                return null;

            try
            {
                var parts = sizeStr.Split(',');
                if (parts.Length == 2)
                {
                    return new Size(int.Parse(parts[0]), int.Parse(parts[1]));
                }
            }
            catch { }
            return null;
        }

        private string PointToString(Point? point)
        {
            if (!point.HasValue) return "";
            return $"{point.Value.X},{point.Value.Y}";
        }

        private Point? StringToPoint(string pointStr)
        {
            if (string.IsNullOrEmpty(pointStr))
                return null;

            try
            {
                var parts = pointStr.Split(',');
                if (parts.Length == 2)
                {
                    return new Point(int.Parse(parts[0]), int.Parse(parts[1]));
                }
            }
            catch { }
            return null;
        }

        // Method để lấy danh sách forms đã đăng ký
        public List<FormConfig> GetRegisteredForms()
        {
            return _formConfigs.ToList();
        }

        // Method để cập nhật config cho control cụ thể
        public void UpdateControlConfig(string formName, string controlName, ControlConfig newConfig)
        {
            var formConfig = _formConfigs.FirstOrDefault(f => f.FormName == formName);
            if (formConfig != null)
            {
                var controlConfig = formConfig.Controls.FirstOrDefault(c => c.ControlName == controlName);
                if (controlConfig != null)
                {
                    // Cập nhật config
                    controlConfig.Text = newConfig.Text;
                    controlConfig.BackColor = newConfig.BackColor;
                    controlConfig.ForeColor = newConfig.ForeColor;
                    controlConfig.Font = newConfig.Font;
                    controlConfig.Size = newConfig.Size;
                    controlConfig.Location = newConfig.Location;

                    SaveConfiguration();
                }
            }
        }
    }

    // Extension methods để dễ sử dụng
    public static class FormExtensions
    {
        public static void RegisterWithThemeManager(this Form form, string displayName = null)
        {
            ThemeManager.Instance.RegisterForm(form, displayName);
        }

        public static void ApplyTheme(this Form form)
        {
            ThemeManager.Instance.ApplyTheme(form);
        }
    }
}
