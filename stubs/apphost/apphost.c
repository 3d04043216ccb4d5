/*
 * Stand-in for the Windows loader's part in the updater: on Windows NAME.exe runs as a process
 * named NAME, which the copier (AutoUpdate.exe) both waits for (Process.GetProcessesByName) and
 * starts again (Process.Start) under its CheckApp setting. Under Mono every managed program runs
 * as "mono-sgen", so this small native launcher, built as NAME beside NAME.exe, runs NAME.exe in
 * its own process (through Mono's embedding API) under the name NAME.
 */
#include <libgen.h>
#include <limits.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>
#include <mono/jit/jit.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/mono-config.h>

int main(int argc, char *argv[])
{
    char self[PATH_MAX] = {0}, app[PATH_MAX];
    if (readlink("/proc/self/exe", self, sizeof(self) - 1) < 0) return 1;
    snprintf(app, sizeof(app), "%s/%s.exe", dirname(strdup(self)), basename(self));

    mono_config_parse(NULL);
    MonoDomain *domain = mono_jit_init(app);
    MonoAssembly *assembly = mono_domain_assembly_open(domain, app);
    if (!assembly) {
        fprintf(stderr, "%s bulunamadı\n", app);
        return 1;
    }
    argv[0] = app;
    int result = mono_jit_exec(domain, assembly, argc, argv);
    mono_jit_cleanup(domain);
    return result;
}
