using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>
    /// The objects a printout (or a line of a printed document) is bound to: only objects of the
    /// accepted classes are taken (all when none were named); Filter, when set, limits which of them
    /// are shown.
    /// </summary>
    public class xBindingData : List<object>
    {
        readonly List<Type> klasy = new List<Type>();

        /// <summary>Objects shown; null shows all.</summary>
        public IList Filter { get; set; }

        public void AkceptujKlasy(Type[] typy) => this.klasy.AddRange(typy);

        public new void Add(object obiekt)
        {
            if (obiekt == null || (this.klasy.Count > 0 && !this.klasy.Any(t => t.IsInstanceOfType(obiekt))))
                return;
            base.Add(obiekt);
        }

        /// <summary>The objects left after Filter.</summary>
        public List<object> Widoczne => this.Filter == null ? new List<object>(this) : this.Where(o => this.Filter.Contains(o)).ToList();
    }
}
