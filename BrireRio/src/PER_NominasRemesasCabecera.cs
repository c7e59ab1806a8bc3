/*
 * Partial class PER_NominasRemesasCabecera exposing a single long id as its member.
 */
namespace BrireRio
{
    using System;
    
    public partial class PER_NominasRemesasCabecera
    {
        public long id { get; set; }
    }
}
