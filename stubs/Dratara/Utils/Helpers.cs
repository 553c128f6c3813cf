// Stand-in for the maker's helpers: assembly information and the product version numbers.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Dratara.Infrastructure.Utils.Helpers
{
    public class AssemblyInfoHelper
    {
        private readonly Assembly _assembly;

        public AssemblyInfoHelper(Assembly assembly)
        {
            _assembly = assembly;
        }

        public string AssemblyVersion
        {
            get { return _assembly.GetName().Version.ToString(); }
        }

        public Guid Guid
        {
            get
            {
                var attribute = (GuidAttribute)Attribute.GetCustomAttribute(_assembly, typeof(GuidAttribute));
                return attribute == null ? Guid.Empty : new Guid(attribute.Value);
            }
        }
    }

    /// <summary>A version "Major.Minor.Release[.Build]".</summary>
    public class Version
    {
        public int Major { get; private set; }

        public int Minor { get; private set; }

        public int Release { get; private set; }

        public int Build { get; private set; }

        /// <summary>Throws FormatException for text that is not two to four dot-separated numbers.</summary>
        public static Version Parse(string text)
        {
            var parts = (text ?? string.Empty).Split('.');
            if (parts.Length < 2 || parts.Length > 4)
                throw new FormatException(string.Format("'{0}' is not a version.", text));
            var numbers = new int[4];
            for (var i = 0; i < parts.Length; i++)
                numbers[i] = int.Parse(parts[i]);
            return new Version { Major = numbers[0], Minor = numbers[1], Release = numbers[2], Build = numbers[3] };
        }
    }
}
