/*
 * Adds a static map layer whose objects come from a Cursor over the engine's XML, and removes that
 * layer again on Dispose. Update redraws a single object after changing its style.
 */
using System;
using GrymCore;

namespace pipeline
{
    internal sealed class Layer : ControlAppearance, IChildControl
    {
        // Данные
        Cursor _cursor;
        PluginEngine _engine;
        IPluginStaticLayer _backend;

        public Layer(PluginEngine engine) : base(engine.Xml)
        {
            _engine = engine;

            _cursor = new Cursor(this);
            _backend = engine.Factory.CreatePluginStaticLayer(this);
            if (_cursor.Reset()) _backend.AppendData(_cursor);

            engine.Map.Layers.AddLayer(_backend as ILayer);
        }

        public PluginEngine Engine
        {
            get { return _engine; }
        }

        public void Update(Int32 id, Int32 style)
        {
            // The cursor must sit on the object before Style is set, because the setter writes to
            // the current element. An unknown id leaves everything unchanged.
            if (!_cursor.Reset(id)) return;
            _backend.RemoveObject(id);
            _cursor.Style = style;
            _backend.AppendData(_cursor);
        }

        public override void Dispose()
        {
            base.Dispose();

            _engine.Map.Layers.RemoveLayer(_backend as ILayer);

            if (_backend != null) System.Runtime.InteropServices.Marshal.FinalReleaseComObject(_backend);
            _backend = null;

            _cursor = null;
        }

        public Object ParentControl
        {
            get { return null; }
        }
    }
}
