/*
 * Reads a count and a scale, prints that many scaled random values, then one random index and an
 * echoed character.
 */
#:project ../src/Module.csproj
Module.randoom = new System.Random();
int count = Module.read();
float scale = Module.readr();
for (int i = 0; i < count; i++)
{
    Module.printr(Module.random(100) * scale);
}
Module.printi(Module.random(count));
Module.printch(Module.readch());
