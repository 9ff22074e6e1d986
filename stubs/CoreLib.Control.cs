// Stand-in for the host runtime: the control-flow nodes (toggle, edge detector, flip-flop, sample
// and hold, change detector, undo history) and the boolean switch. Each node keeps its state; in an
// immutable context a change returns a new instance and leaves the old one untouched, otherwise the
// node changes itself and returns itself.
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;

namespace _CoreLibBasics_.Control
{
    public static class _Operations_
    {
        /// <summary>Picks inputFalse when the condition is false and inputTrue when it is true.</summary>
        public static void Switch_Boolean<T>(bool condition, T inputFalse, T inputTrue, out T output)
        {
            output = condition ? inputTrue : inputFalse;
        }
    }

    /// <summary>A boolean that Flip turns over and Reset clears. Starts false.</summary>
    public sealed class Toggle_NRtjXBFlZv8LkW1dAEOgnz : PatchedObject
    {
        bool value;

        Toggle_NRtjXBFlZv8LkW1dAEOgnz(NodeContext context, uint identity) : base(context, identity) { }

        Toggle_NRtjXBFlZv8LkW1dAEOgnz(Toggle_NRtjXBFlZv8LkW1dAEOgnz other) : base(other) => value = other.value;

        public static Toggle_NRtjXBFlZv8LkW1dAEOgnz Create(NodeContext context) => new Toggle_NRtjXBFlZv8LkW1dAEOgnz(context, NewIdentity());

        public static Toggle_NRtjXBFlZv8LkW1dAEOgnz CreateDefault() => new Toggle_NRtjXBFlZv8LkW1dAEOgnz(NodeContext.Default, NewIdentity());

        public Toggle_NRtjXBFlZv8LkW1dAEOgnz Flip() => With(!value);

        public Toggle_NRtjXBFlZv8LkW1dAEOgnz Reset() => With(false);

        public Toggle_NRtjXBFlZv8LkW1dAEOgnz GetValue(out bool value)
        {
            value = this.value;
            return this;
        }

        Toggle_NRtjXBFlZv8LkW1dAEOgnz With(bool newValue)
        {
            if (newValue == value)
                return this;
            var result = __GetContext__().IsImmutable ? new Toggle_NRtjXBFlZv8LkW1dAEOgnz(this) : this;
            result.value = newValue;
            return result;
        }
    }

    /// <summary>Edge detector: Up is true on the update where the input turns true, Down where it turns false. The input is taken as false before the first update.</summary>
    public sealed class TogEdge_GJoUlOOEtqiM4g67HVecyr : PatchedObject
    {
        bool last;

        TogEdge_GJoUlOOEtqiM4g67HVecyr(NodeContext context, uint identity) : base(context, identity) { }

        TogEdge_GJoUlOOEtqiM4g67HVecyr(TogEdge_GJoUlOOEtqiM4g67HVecyr other) : base(other) => last = other.last;

        public static TogEdge_GJoUlOOEtqiM4g67HVecyr Create(NodeContext context) => new TogEdge_GJoUlOOEtqiM4g67HVecyr(context, NewIdentity());

        public static TogEdge_GJoUlOOEtqiM4g67HVecyr CreateDefault() => new TogEdge_GJoUlOOEtqiM4g67HVecyr(NodeContext.Default, NewIdentity());

        public TogEdge_GJoUlOOEtqiM4g67HVecyr Update(bool value, out bool up, out bool down)
        {
            up = value && !last;
            down = !value && last;
            if (value == last)
                return this;
            var result = __GetContext__().IsImmutable ? new TogEdge_GJoUlOOEtqiM4g67HVecyr(this) : this;
            result.last = value;
            return result;
        }
    }

    /// <summary>A boolean that Set sets and Reset clears. Starts false.</summary>
    public sealed class FlipFlop_CJjTkCTbntqL2s5d9CL0vC : PatchedObject
    {
        bool state;

        FlipFlop_CJjTkCTbntqL2s5d9CL0vC(NodeContext context, uint identity) : base(context, identity) { }

        FlipFlop_CJjTkCTbntqL2s5d9CL0vC(FlipFlop_CJjTkCTbntqL2s5d9CL0vC other) : base(other) => state = other.state;

        public static FlipFlop_CJjTkCTbntqL2s5d9CL0vC Create(NodeContext context) => new FlipFlop_CJjTkCTbntqL2s5d9CL0vC(context, NewIdentity());

        public static FlipFlop_CJjTkCTbntqL2s5d9CL0vC CreateDefault() => new FlipFlop_CJjTkCTbntqL2s5d9CL0vC(NodeContext.Default, NewIdentity());

        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC Set() => With(true);

        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC Reset() => With(false);

        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC GetState(out bool state)
        {
            state = this.state;
            return this;
        }

        FlipFlop_CJjTkCTbntqL2s5d9CL0vC With(bool newState)
        {
            if (newState == state)
                return this;
            var result = __GetContext__().IsImmutable ? new FlipFlop_CJjTkCTbntqL2s5d9CL0vC(this) : this;
            result.state = newState;
            return result;
        }
    }

    /// <summary>Sample and hold: SetValue stores the value on updates where Sample is true; GetValue reads what is held.</summary>
    public sealed class SPH_RESwCzqU3iTMc4Ig82Av03<T> : PatchedObject
    {
        T value;

        SPH_RESwCzqU3iTMc4Ig82Av03(NodeContext context, uint identity, T value) : base(context, identity) => this.value = value;

        SPH_RESwCzqU3iTMc4Ig82Av03(SPH_RESwCzqU3iTMc4Ig82Av03<T> other) : base(other) => value = other.value;

        public static SPH_RESwCzqU3iTMc4Ig82Av03<T> Create(NodeContext context, T initialValue) => new SPH_RESwCzqU3iTMc4Ig82Av03<T>(context, NewIdentity(), initialValue);

        /// <summary>Holds the default of T.</summary>
        public static SPH_RESwCzqU3iTMc4Ig82Av03<T> CreateDefault() => new SPH_RESwCzqU3iTMc4Ig82Av03<T>(NodeContext.Default, NewIdentity(), default);

        public SPH_RESwCzqU3iTMc4Ig82Av03<T> SetValue(T value, bool sample)
        {
            if (!sample || EqualityComparer<T>.Default.Equals(value, this.value))
                return this;
            var result = __GetContext__().IsImmutable ? new SPH_RESwCzqU3iTMc4Ig82Av03<T>(this) : this;
            result.value = value;
            return result;
        }

        public SPH_RESwCzqU3iTMc4Ig82Av03<T> GetValue(out T value)
        {
            value = this.value;
            return this;
        }
    }

    /// <summary>
    /// Change detector: Changed is true when the value differs (EqualityComparer&lt;T&gt;.Default) from
    /// the one of the previous update, Unchanged is its negation. On the first update there is nothing
    /// to compare with, and Changed reports the "changed on create" flag given to Create (false for
    /// CreateDefault).
    /// </summary>
    public sealed class Changed_A8JGbead2bxNdnPybiEqVS<T> : PatchedObject
    {
        readonly bool changedOnCreate;
        bool hasLast;
        T last;

        Changed_A8JGbead2bxNdnPybiEqVS(NodeContext context, uint identity, bool changedOnCreate) : base(context, identity) => this.changedOnCreate = changedOnCreate;

        Changed_A8JGbead2bxNdnPybiEqVS(Changed_A8JGbead2bxNdnPybiEqVS<T> other) : base(other)
        {
            changedOnCreate = other.changedOnCreate;
            hasLast = other.hasLast;
            last = other.last;
        }

        public static Changed_A8JGbead2bxNdnPybiEqVS<T> Create<TAdaptive>(NodeContext context, bool changedOnCreate) => new Changed_A8JGbead2bxNdnPybiEqVS<T>(context, NewIdentity(), changedOnCreate);

        public static Changed_A8JGbead2bxNdnPybiEqVS<T> CreateDefault<TAdaptive>() => new Changed_A8JGbead2bxNdnPybiEqVS<T>(NodeContext.Default, NewIdentity(), false);

        public Changed_A8JGbead2bxNdnPybiEqVS<T> Update(T value, out bool changed, out bool unchanged)
        {
            bool differs = !hasLast || !EqualityComparer<T>.Default.Equals(value, last);
            changed = hasLast ? differs : changedOnCreate;
            unchanged = !changed;
            if (!differs)
                return this;
            var result = __GetContext__().IsImmutable ? new Changed_A8JGbead2bxNdnPybiEqVS<T>(this) : this;
            result.last = value;
            result.hasLast = true;
            return result;
        }
    }

    /// <summary>
    /// Undo history of a value. The first update (and every Clear) starts the history with the
    /// incoming value. Record appends the incoming value as a new step, dropping the steps that could
    /// have been redone, and drops the oldest steps beyond Capacity (Capacity of 0 or less keeps all).
    /// Then Undo steps one back and Redo one forward, in this order. The output is the step moved to,
    /// or the incoming value when no step was taken; Undo Count and Redo Count tell how many steps
    /// can be taken back and forward.
    /// </summary>
    public sealed class Undo_T3rhyhgvpyhMjGurjjnyNr<T> : PatchedObject
    {
        ImmutableList<T> history = ImmutableList<T>.Empty;
        int position = -1;

        Undo_T3rhyhgvpyhMjGurjjnyNr(NodeContext context, uint identity) : base(context, identity) { }

        Undo_T3rhyhgvpyhMjGurjjnyNr(Undo_T3rhyhgvpyhMjGurjjnyNr<T> other) : base(other)
        {
            history = other.history;
            position = other.position;
        }

        public static Undo_T3rhyhgvpyhMjGurjjnyNr<T> Create<TAdaptive>(NodeContext context) => new Undo_T3rhyhgvpyhMjGurjjnyNr<T>(context, NewIdentity());

        public static Undo_T3rhyhgvpyhMjGurjjnyNr<T> CreateDefault() => new Undo_T3rhyhgvpyhMjGurjjnyNr<T>(NodeContext.Default, NewIdentity());

        public Undo_T3rhyhgvpyhMjGurjjnyNr<T> Update<TAdaptive>(bool clear, T value, int capacity, bool record, bool undo, bool redo, out T output, out int undoCount, out int redoCount)
        {
            var newHistory = history;
            var newPosition = position;
            if (clear || newHistory.IsEmpty)
            {
                newHistory = ImmutableList.Create(value);
                newPosition = 0;
            }
            else if (record)
            {
                newHistory = newHistory.GetRange(0, newPosition + 1).Add(value);
                newPosition = newHistory.Count - 1;
            }
            if (capacity > 0 && newHistory.Count > capacity)
            {
                int dropped = newHistory.Count - capacity;
                newHistory = newHistory.RemoveRange(0, dropped);
                newPosition -= dropped;
            }

            output = value;
            if (undo && newPosition > 0)
            {
                newPosition--;
                output = newHistory[newPosition];
            }
            if (redo && newPosition < newHistory.Count - 1)
            {
                newPosition++;
                output = newHistory[newPosition];
            }
            undoCount = newPosition;
            redoCount = newHistory.Count - 1 - newPosition;

            if (newHistory == history && newPosition == position)
                return this;
            var result = __GetContext__().IsImmutable ? new Undo_T3rhyhgvpyhMjGurjjnyNr<T>(this) : this;
            result.history = newHistory;
            result.position = newPosition;
            return result;
        }
    }
}
