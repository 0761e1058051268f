// Namespaces that record files name on a using line only.
namespace Bright.Serialization { }
namespace MCDataStreamLib { }
