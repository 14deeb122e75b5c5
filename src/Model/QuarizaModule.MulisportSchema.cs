/*
 * Registration points for MulisportRow event handlers in the module schema. Each Add method
 * appends the given delegate to a static multicast delegate through Delegate.Combine. When that
 * delegate is invoked, the handlers run in the order they were registered. Combining with a null
 * field yields just the new handler, and passing null leaves the field unchanged. Because the
 * fields are static, a registration is shared by every module instance in the process rather than
 * tied to one session.
 */
using Soneta.Business;
using Soneta.Types;
using System;
using System.CodeDom.Compiler;

namespace dorbenor.quariza.Model;

public partial class QuarizaModule : Module
{
    public static partial class MulisportSchema
    {
        public static void AddOsobaTowarzyszacaAfterEdit(RowDelegate<MulisportRow> value)
        {
            // Delegate.Combine does not skip duplicates, so registering the same handler twice
            // makes it run twice on each invocation.
            OsobaTowarzyszacaAfterEdit = (RowDelegate<MulisportRow>)Delegate.Combine(OsobaTowarzyszacaAfterEdit, value);
        }

        public static void AddOnLoaded(RowDelegate<MulisportRow> value)
        {
            OnLoaded = (RowDelegate<MulisportRow>)Delegate.Combine(OnLoaded, value);
        }

        public static void AddOnAdded(RowDelegate<MulisportRow> value)
        {
            OnAdded = (RowDelegate<MulisportRow>)Delegate.Combine(OnAdded, value);
        }

        public static void AddOnEditing(RowDelegate<MulisportRow> value)
        {
            OnEditing = (RowDelegate<MulisportRow>)Delegate.Combine(OnEditing, value);
        }

        public static void AddOnDeleting(RowDelegate<MulisportRow> value)
        {
            OnDeleting = (RowDelegate<MulisportRow>)Delegate.Combine(OnDeleting, value);
        }

        public static void AddOnDeleted(RowDelegate<MulisportRow> value)
        {
            OnDeleted = (RowDelegate<MulisportRow>)Delegate.Combine(OnDeleted, value);
        }

        public static void AddOnRepacked(RowDelegate<MulisportRow> value)
        {
            OnRepacked = (RowDelegate<MulisportRow>)Delegate.Combine(OnRepacked, value);
        }

        /// <summary>
        /// The rights and read-only hooks use RowAccessRightsDelegate and RowReadOnlyDelegate
        /// rather than RowDelegate, so handlers must match those signatures.
        /// </summary>
        public static void AddOnCalcObjectRight(RowAccessRightsDelegate<MulisportRow> value)
        {
            OnCalcObjectRight = (RowAccessRightsDelegate<MulisportRow>)Delegate.Combine(OnCalcObjectRight, value);
        }

        public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<MulisportRow> value)
        {
            OnCalcParentsObjectRight = (RowAccessRightsDelegate<MulisportRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
        }

        public static void AddOnCalcReadOnly(RowReadOnlyDelegate<MulisportRow> value)
        {
            OnCalcReadOnly = (RowReadOnlyDelegate<MulisportRow>)Delegate.Combine(OnCalcReadOnly, value);
        }
    }
}
