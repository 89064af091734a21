// A render-state table is keyed by identity: shader parameter keys (baa), the effect's state keys
// (RenderStates) and the Sounds2 entries SpriteEffect reuses as its matrix and sampler slots.
global using StateKey = System.Object;
