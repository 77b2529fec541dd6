// Stand-in for Infralution.Localization.Wpf, written from the program's use of it: {Resx Key} reads the
// key from the .resx that the inherited ResxExtension.DefaultResxName names in the view's assembly, in
// CultureManager.UICulture; {UICulture} gives that culture as the element's Language. Both update
// their targets when CultureManager.UICulture changes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xaml;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "Infralution.Localization.Wpf")]

namespace Infralution.Localization.Wpf
{
    public static class CultureManager
    {
        private static CultureInfo uiCulture;

        /// <summary>The culture the views' resources are read in; setting it also sets the thread's UI culture.</summary>
        public static CultureInfo UICulture
        {
            get
            {
                return uiCulture ?? Thread.CurrentThread.CurrentUICulture;
            }

            set
            {
                if (value == null || value.Equals(UICulture))
                {
                    return;
                }

                uiCulture = value;
                Thread.CurrentThread.CurrentUICulture = value;
                CultureTargets.UpdateAll();
            }
        }
    }

    /// <summary>The markup extensions whose targets follow UICulture.</summary>
    internal static class CultureTargets
    {
        private static readonly List<WeakReference<CultureExtension>> Extensions = new List<WeakReference<CultureExtension>>();

        internal static void Add(CultureExtension extension)
        {
            Extensions.RemoveAll(reference => !reference.TryGetTarget(out _));
            Extensions.Add(new WeakReference<CultureExtension>(extension));
        }

        internal static void UpdateAll()
        {
            foreach (var reference in Extensions.ToArray())
            {
                if (reference.TryGetTarget(out CultureExtension extension))
                {
                    extension.UpdateTargets();
                }
            }
        }
    }

    /// <summary>A markup extension that sets its targets again when the UI culture changes.</summary>
    public abstract class CultureExtension : MarkupExtension
    {
        private readonly List<KeyValuePair<WeakReference, DependencyProperty>> targets = new List<KeyValuePair<WeakReference, DependencyProperty>>();

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var target = serviceProvider?.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            object targetObject = target?.TargetObject;
            if (targetObject != null && !(targetObject is DependencyObject) && !(targetObject is Setter) && targetObject.GetType().Name == "SharedDp")
            {
                // Inside a template: the value is given when the template is applied.
                return this;
            }

            if (targetObject is DependencyObject element && target.TargetProperty is DependencyProperty property)
            {
                if (this.targets.Count == 0)
                {
                    CultureTargets.Add(this);
                }

                this.targets.Add(new KeyValuePair<WeakReference, DependencyProperty>(new WeakReference(element), property));
            }

            return this.GetValue(serviceProvider, targetObject, target?.TargetProperty);
        }

        internal void UpdateTargets()
        {
            foreach (var target in this.targets.ToArray())
            {
                if (target.Key.Target is DependencyObject element)
                {
                    element.SetValue(target.Value, this.GetValue(null, element, target.Value));
                }
            }
        }

        protected abstract object GetValue(IServiceProvider serviceProvider, object targetObject, object targetProperty);
    }

    /// <summary>{UICulture}: the language of CultureManager.UICulture.</summary>
    [MarkupExtensionReturnType(typeof(XmlLanguage))]
    public class UICultureExtension : CultureExtension
    {
        protected override object GetValue(IServiceProvider serviceProvider, object targetObject, object targetProperty)
        {
            return XmlLanguage.GetLanguage(CultureManager.UICulture.IetfLanguageTag);
        }
    }

    /// <summary>{Resx Key}: a string or image of the view's .resx.</summary>
    [MarkupExtensionReturnType(typeof(object))]
    [ContentProperty("Key")]
    public class ResxExtension : CultureExtension
    {
        public static readonly DependencyProperty DefaultResxNameProperty = DependencyProperty.RegisterAttached(
            "DefaultResxName", typeof(string), typeof(ResxExtension),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        private static readonly Dictionary<string, ResourceManager> Managers = new Dictionary<string, ResourceManager>();

        private Assembly assembly;
        private string rootResxName;

        public ResxExtension()
        {
        }

        public ResxExtension(string key)
        {
            this.Key = key;
        }

        public string Key { get; set; }

        public static string GetDefaultResxName(DependencyObject element)
        {
            return (string)element.GetValue(DefaultResxNameProperty);
        }

        public static void SetDefaultResxName(DependencyObject element, string value)
        {
            element.SetValue(DefaultResxNameProperty, value);
        }

        protected override object GetValue(IServiceProvider serviceProvider, object targetObject, object targetProperty)
        {
            if (serviceProvider?.GetService(typeof(IRootObjectProvider)) is IRootObjectProvider rootProvider && rootProvider.RootObject != null)
            {
                // The view's root names the assembly, and its DefaultResxName serves while the target
                // is not yet in the view's tree.
                this.assembly = rootProvider.RootObject.GetType().Assembly;
                this.rootResxName = (rootProvider.RootObject as DependencyObject)?.GetValue(DefaultResxNameProperty) as string;
            }

            string resxName = (targetObject as DependencyObject)?.GetValue(DefaultResxNameProperty) as string
                ?? this.rootResxName;
            var assembly = this.assembly ?? Application.ResourceAssembly ?? Assembly.GetEntryAssembly();
            object value = null;
            if (resxName != null && assembly != null && this.Key != null)
            {
                try
                {
                    value = Manager(assembly, resxName).GetObject(this.Key, CultureManager.UICulture);
                }
                catch (MissingManifestResourceException)
                {
                    value = null;
                }
            }

            return Convert(value ?? this.Key, PropertyType(targetProperty));
        }

        private static Type PropertyType(object targetProperty)
        {
            return (targetProperty as DependencyProperty)?.PropertyType ?? (targetProperty as PropertyInfo)?.PropertyType;
        }

        private static object Convert(object value, Type targetType)
        {
            if (value is System.Drawing.Icon icon)
            {
                value = icon.ToBitmap();
            }

            if (value is System.Drawing.Image image)
            {
                using (var stream = new MemoryStream())
                {
                    image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    stream.Position = 0;
                    var bitmap = new BitmapImage();
                    bitmap.BeginInit();
                    bitmap.CacheOption = BitmapCacheOption.OnLoad;
                    bitmap.StreamSource = stream;
                    bitmap.EndInit();
                    bitmap.Freeze();
                    value = bitmap;
                }
            }

            if (targetType == typeof(string) && !(value is string))
            {
                value = System.Convert.ToString(value, CultureManager.UICulture);
            }

            return value;
        }

        private static ResourceManager Manager(Assembly assembly, string resxName)
        {
            string key = assembly.FullName + "|" + resxName;
            lock (Managers)
            {
                if (!Managers.TryGetValue(key, out ResourceManager manager))
                {
                    manager = new ResourceManager(resxName, assembly);
                    Managers.Add(key, manager);
                }

                return manager;
            }
        }
    }
}
