// Stand-in for the host GUI framework's dependency watch of a computed view-model value. Not the
// simulator's code; see README.md.
namespace BelneLia.AspenCxs.CxsViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>The tree nodes a value was read from (ExpandDataPathAndGet); it tells when one of them, or a
    /// node above or below one, is written.</summary>
    public class CxvPropertyWatch
    {
        private readonly List<string> paths = new List<string>();
        private CxsProvider provider;

        public event EventHandler PropertyDependencyChanged;

        public bool IsEmpty => this.paths.Count == 0;

        public void Clear()
        {
            if (this.provider != null)
            {
                this.provider.Changed -= this.OnChanged;
            }

            this.provider = null;
            this.paths.Clear();
        }

        internal void Watch(CxsProvider tree, string path)
        {
            if (this.provider == null)
            {
                this.provider = tree;
                tree.Changed += this.OnChanged;
            }

            this.paths.Add(path);
        }

        private void OnChanged(string path)
        {
            if (this.paths.Any(p => p == path || p.StartsWith(path + ".", StringComparison.Ordinal) || path.StartsWith(p + ".", StringComparison.Ordinal)))
            {
                this.PropertyDependencyChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
