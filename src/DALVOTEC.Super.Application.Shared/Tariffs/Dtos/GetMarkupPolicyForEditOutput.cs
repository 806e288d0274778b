/*
 * Edit output for a markup policy with its category name. Rate and Name repeat policy values and
 * are marked Required for DataAnnotations validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetMarkupPolicyForEditOutput
    {
        public CreateOrEditMarkupPolicyDto MarkupPolicy { get; set; }

        public string CategoryName { get; set; }

        [Required()]
        public decimal Rate { get; set; }

        [Required()]
        public String Name { get; set; }
    }
}
