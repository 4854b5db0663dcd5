// Empty namespaces that the scripts' using lines name.
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.UI { }
namespace TMPro { }
