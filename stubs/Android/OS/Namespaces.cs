// Android namespaces the app imports but takes no type from: they exist on the device, empty here.
namespace Android.Opengl { static class Namespace { } }
namespace Android.Locations { static class Namespace { } }
namespace Android.Media { static class Namespace { } }
namespace Android.InputMethodServices { static class Namespace { } }
namespace Android.Text.Style { static class Namespace { } }
namespace Android.Text.Method { static class Namespace { } }
namespace Android.Views.Animations { static class Namespace { } }
namespace Android.Preferences { static class Namespace { } }
namespace Android.Util { static class Namespace { } }
