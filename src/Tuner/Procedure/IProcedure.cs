namespace Tuner.Procedure
{
    /// <summary>
    /// One scene step; onEnter and onExit bracket its life and param is what it was entered with.
    /// </summary>
    public interface IProcedure
    {
        void onEnter(object param);

        // Once a frame while it is the current procedure.
        void onUpdate();



        void onExit();

        void ReactiveExit();


        ProcedureType GetProcedureType();

        object GetParam();

        bool IsLoading();

    }
}
