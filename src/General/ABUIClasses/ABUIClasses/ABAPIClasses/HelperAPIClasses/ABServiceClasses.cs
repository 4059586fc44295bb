using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;
using SmartAssembly.Attributes;

namespace FenviBex
{
}
