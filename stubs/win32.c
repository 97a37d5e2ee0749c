/* Stand-in for the Windows API functions that the library calls (kernel32, user32, ole32,
 * winmm and msvcrt), so that it runs as a 32-bit process under Mono on Linux. Only the calls
 * that a job makes are here: pointer encoding, CoTaskMemAlloc, the last error, events, a message
 * queue per thread and timeBeginPeriod. malloc and free come from libc. */
#include <errno.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <sys/syscall.h>
#include <time.h>
#include <unistd.h>

#ifdef __i386__
#define WINAPI __attribute__((stdcall))
#else
#define WINAPI
#endif

#define INFINITE 0xFFFFFFFFu
#define WAIT_TIMEOUT 258u
#define ERROR_INVALID_THREAD_ID 1444u
#define PM_REMOVE 1u

typedef struct { void *hwnd; unsigned message; unsigned wParam; int lParam; unsigned time; int pt[2]; } MSG;
typedef struct message { MSG msg; struct message *next; } message;
typedef struct queue { unsigned thread; message *head, *tail; struct queue *next; } queue;
typedef struct { int manual, signaled; } event;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t changed = PTHREAD_COND_INITIALIZER;
static queue *queues;
static pthread_key_t queue_key;
static pthread_once_t queue_once = PTHREAD_ONCE_INIT;
static __thread unsigned last_error;

void *_encode_pointer(void *pointer) { return pointer; }
void *_decode_pointer(void *pointer) { return pointer; }
void *WINAPI CoTaskMemAlloc(unsigned size) { return malloc(size); }
unsigned WINAPI GetLastError(void) { return last_error; }
void WINAPI SetLastError(unsigned error) { last_error = error; }
unsigned WINAPI GetCurrentThreadId(void) { return (unsigned)syscall(SYS_gettid); }
unsigned WINAPI timeBeginPeriod(unsigned period) { (void)period; return 0; }

/* Waits on the shared condition until the deadline; returns 0 once it has passed. */
static int wait_until(const struct timespec *deadline)
{
	if (!deadline) { pthread_cond_wait(&changed, &lock); return 1; }
	return pthread_cond_timedwait(&changed, &lock, deadline) != ETIMEDOUT;
}

static struct timespec *deadline_after(unsigned ms, struct timespec *deadline)
{
	if (ms == INFINITE) return NULL;
	clock_gettime(CLOCK_REALTIME, deadline);
	deadline->tv_sec += ms / 1000;
	deadline->tv_nsec += (long)(ms % 1000) * 1000000L;
	if (deadline->tv_nsec >= 1000000000L) { deadline->tv_sec++; deadline->tv_nsec -= 1000000000L; }
	return deadline;
}

void *WINAPI CreateEventW(void *attributes, int manual, int initial, const void *name)
{
	event *e = malloc(sizeof *e);
	(void)attributes; (void)name;
	if (!e) { last_error = 8; return NULL; }
	e->manual = manual;
	e->signaled = initial;
	return e;
}

int WINAPI SetEvent(void *handle)
{
	pthread_mutex_lock(&lock);
	((event *)handle)->signaled = 1;
	pthread_cond_broadcast(&changed);
	pthread_mutex_unlock(&lock);
	return 1;
}

unsigned WINAPI WaitForSingleObject(void *handle, unsigned ms)
{
	event *e = handle;
	struct timespec at, *deadline = deadline_after(ms, &at);
	unsigned result = 0;
	pthread_mutex_lock(&lock);
	while (!e->signaled)
		if (!wait_until(deadline)) { result = WAIT_TIMEOUT; break; }
	if (!result && !e->manual) e->signaled = 0;
	pthread_mutex_unlock(&lock);
	return result;
}

static queue *find_queue(unsigned thread)
{
	queue *q = queues;
	while (q && q->thread != thread) q = q->next;
	return q;
}

/* Runs when a thread ends: its queue and any messages left in it go. */
static void drop_queue(void *value)
{
	queue **at, *q = value;
	pthread_mutex_lock(&lock);
	for (at = &queues; *at; at = &(*at)->next)
		if (*at == q) { *at = q->next; break; }
	pthread_mutex_unlock(&lock);
	while (q->head) { message *m = q->head; q->head = m->next; free(m); }
	free(q);
}

static void make_key(void) { pthread_key_create(&queue_key, drop_queue); }

/* The calling thread's queue, made on its first use; called with the lock held. */
static queue *own_queue(void)
{
	unsigned thread = GetCurrentThreadId();
	queue *q = find_queue(thread);
	if (!q) {
		q = calloc(1, sizeof *q);
		q->thread = thread;
		q->next = queues;
		queues = q;
		pthread_setspecific(queue_key, q);
	}
	return q;
}

int WINAPI PostThreadMessageW(unsigned thread, unsigned msg, unsigned wParam, int lParam)
{
	message *m;
	queue *q;
	pthread_mutex_lock(&lock);
	q = find_queue(thread);
	if (!q) { pthread_mutex_unlock(&lock); last_error = ERROR_INVALID_THREAD_ID; return 0; }
	m = calloc(1, sizeof *m);
	m->msg.message = msg;
	m->msg.wParam = wParam;
	m->msg.lParam = lParam;
	if (q->tail) q->tail->next = m; else q->head = m;
	q->tail = m;
	pthread_cond_broadcast(&changed);
	pthread_mutex_unlock(&lock);
	return 1;
}

int WINAPI PeekMessageW(MSG *msg, void *hwnd, unsigned min, unsigned max, unsigned remove)
{
	queue *q;
	message *m;
	(void)hwnd; (void)min; (void)max;
	pthread_once(&queue_once, make_key);
	pthread_mutex_lock(&lock);
	q = own_queue();
	m = q->head;
	if (m) {
		*msg = m->msg;
		if (remove & PM_REMOVE) {
			q->head = m->next;
			if (!q->head) q->tail = NULL;
			free(m);
		}
	}
	pthread_mutex_unlock(&lock);
	return m != NULL;
}

/* Waits for a message in the calling thread's queue; no handles are waited on here. */
unsigned WINAPI MsgWaitForMultipleObjects(unsigned count, void **handles, int all, unsigned ms, unsigned mask)
{
	struct timespec at, *deadline = deadline_after(ms, &at);
	unsigned result = count;
	queue *q;
	(void)handles; (void)all; (void)mask;
	pthread_once(&queue_once, make_key);
	pthread_mutex_lock(&lock);
	q = own_queue();
	while (!q->head)
		if (!wait_until(deadline)) { result = WAIT_TIMEOUT; break; }
	pthread_mutex_unlock(&lock);
	return result;
}
